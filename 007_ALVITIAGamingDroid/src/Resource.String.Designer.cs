namespace ALVITIA.Gaming.Droid {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.0.93")]
    public partial class Resource {
        public partial class String {
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            private String() {
            }
        }
    }
}
