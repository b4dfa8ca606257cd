/*
 * Response holding a single boolean read from the isExist field.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    public class UserHasKambiBetsResponse
    {
     
        [DataMember(Name = "isExist")]
        public bool IsExist { get; set; }

    }
}
