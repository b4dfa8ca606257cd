/*
 * Menu entries, and the list wrapper returned by menu queries, mapped from PascalCase keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class Menu
    {
        /// <summary>
        /// Read from the MenuId key as a 64-bit number.
        /// </summary>
        [DataMember(Name = "MenuId")]
        public long Id { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Description")]
        public string Description { get; set; }

        [DataMember(Name = "MobileImageFile")]
        public string MobileImageFile { get; set; }

        [DataMember(Name = "DesktopImageFile")]
        public string DesktopImageFile { get; set; }

        /// <summary>
        /// Ordering value for display; these types do no sorting themselves.
        /// </summary>
        [DataMember(Name = "SortOrder")]
        public int SortOrder { get; set; }

        [DataMember(Name = "IsActive")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Dates are DateTimeOffset, so the offset sent by the server is kept.
        /// </summary>
        [DataMember(Name = "CreateDate")]
        public DateTimeOffset CreateDate { get; set; }

        [DataMember(Name = "LastUpdated")]
        public DateTimeOffset LastUpdated { get; set; }
    }

    [DataContract]
    public class MenuListResponse
    {
        [DataMember(Name = "Menus")]
        public IList<Menu> Menus { get; set; }
    }
}
