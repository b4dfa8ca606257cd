/*
 * Values start at 1, so a default of 0 matches no member. EnumMember exposes each member to
 * data-contract serialization.
 */
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming
namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public enum ChannelIdEnum
    {
        [EnumMember]
        Web = 1,
        [EnumMember]
        PhoneCall = 2,
        [EnumMember]
        Mobile = 3
    }
}
