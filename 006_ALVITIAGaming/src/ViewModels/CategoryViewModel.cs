/*
 * List header item for one category name; it passes null to the BetComponent base and shows a top
 * divider by default.
 */
using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.ViewModels
{
    public class CategoryViewModel : BetComponent
    {
        public CategoryViewModel(string categoryName) : base(null)
        {
            CategoryName = categoryName;
        }
        
        public string CategoryName { get; }

        public bool IsTopDividerVisible { get; set; } = true;
    }
}
