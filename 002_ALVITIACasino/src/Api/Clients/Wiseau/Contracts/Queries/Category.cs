/*
 * Data contract for one category: its identifier, name, description, a string-keyed map of image
 * URIs and the games it lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class Category
    {
        /// <summary>
        /// The wire field is CategoryId although the property is Id; the mapping follows the
        /// DataMember name, not the property name.
        /// </summary>
        [DataMember(Name = "CategoryId")]
        public int Id { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Description")]
        public string Description { get; set; }

        [DataMember(Name = "Images")]
        public IDictionary<string, Uri> Images { get; set; }

        [DataMember(Name = "Games")]
        public IEnumerable<Game> Games { get; set; }
    }
}
