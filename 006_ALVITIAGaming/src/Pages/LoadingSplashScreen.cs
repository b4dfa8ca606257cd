 /*
  * Shows a transparent splash page with no navigation bar: on iOS the native "LaunchScreen"
  * storyboard fills the page, on Android nothing native is added, and every platform gets a
  * spinner; appearing adds a trace based on the cold-boot launch trace.
  */
 using ALVITIA.Gaming.Utilities;
 using FendeFen.EventTracker.Xamarin;
 using ALVITIA.Native.Views;
 using Xamarin.Forms;
 using Xamarin.Forms.Xaml;
 
 namespace ALVITIA.Gaming.Pages
 {
     public class LoadingSplashScreen : ContentPage
     {
         public LoadingSplashScreen()
         {
             NavigationPage.SetHasNavigationBar(this, false);
             NavigationPage.SetBackButtonTitle(this, "");
             BackgroundColor = Color.Transparent;
             Content = CreateContent();
         }
 
         AbsoluteLayout CreateContent()
         {
             var absoluteContainer = new AbsoluteLayout();
 
             switch (Xamarin.Forms.Device.RuntimePlatform)
             {
                 case Xamarin.Forms.Device.Android:
                     break;
                 case Xamarin.Forms.Device.iOS:
                     var nativeContainer = new StoryboardView { StoryboardName = "LaunchScreen" };
                     // The All flag makes (0, 0, 1, 1) proportional, so the storyboard covers the
                     // whole layout.
                     absoluteContainer.Children.Add(
                         nativeContainer,
                         new Rectangle(0, 0, 1, 1),
                         AbsoluteLayoutFlags.All);
                     break;
             }
 
             // Only the position is proportional: 0.5 centres it horizontally, 0.75 puts it three
             // quarters down, and the size stays 30 by 30 units.
             absoluteContainer.Children.Add(new ActivityIndicator { IsRunning = true, IsVisible = true, Color = new Color(1, 1, 1, 0.6) }, new Rectangle(0.5, 0.75, 30, 30), AbsoluteLayoutFlags.PositionProportional);
 
             return absoluteContainer;
         }
 
         protected override void OnAppearing()
         {
             base.OnAppearing();
 
             var trace = DurationTrace.AddBasedOn(ColdBootTracker.LaunchTrace, "LoadingSplashScreenOnAppearing", ColdBootTracker.LaunchTrace.Context);
         }
     }
 }
