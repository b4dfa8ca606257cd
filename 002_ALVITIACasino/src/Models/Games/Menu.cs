/*
 * Plain immutable pair of a menu id and its name.
 */
namespace ALVITIA.Casino.Models.Games
{
    public class Menu
    {
        public long Id { get; }

        public string Name { get; }

        public Menu(long id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
