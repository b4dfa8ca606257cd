/*
 * Response type with only the common success and error status fields.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class ActionResponse : CommonResponse
    {
    }
}
