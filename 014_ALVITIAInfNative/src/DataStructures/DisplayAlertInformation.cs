/*
 * Holds the title, message and two option labels of a two-choice alert as public fields; the
 * parameterless constructor leaves all four null.
 */
namespace ALVITIA.Inf.Native.DataStructures
{
    public class DisplayAlertInformation
    {
        public string title;
        public string description;
        public string firstOption; 
        public string secondOption;

        public DisplayAlertInformation()
        {

        }

        public DisplayAlertInformation(string title, string description, string firstOption, string secondOption)
        {
            this.title = title;
            this.description = description;
            this.firstOption = firstOption;
            this.secondOption = secondOption;
        }
    }
}
