namespace ALVITIA.Poker.Droid
{
    public partial class Resource {

        public partial class Style
        {
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}
