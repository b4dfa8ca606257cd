/*
 * Immutable catalogue category holding an id, name, image, its list of games and a header caption.
 * Two categories are equal when they have the same runtime type and the same Id.
 */
using System.Collections.Generic;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Models.Categories
{
    public class Category
    {
        public long Id { get; }

        public string Name { get; }

        public Image Image { get; }

        public IList<Game> Games { get; }
        
        public string HeaderText { get; }

        public Category(long id, string name, Image image, IList<Game> games, string headerText = null)
        {
            Id = id;
            Name = name;
            this.Image = image;
            // A null headerText falls back to the name, so HeaderText is null only when name is
            // null too.
            HeaderText = headerText ?? name;
            Games = games;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Name, image and games are ignored here; an instance of a subclass never equals a
            // plain Category with the same Id, because the runtime types differ.
            return obj.GetType() == GetType() && ((Category)obj).Id == Id;
        }
    }
}
