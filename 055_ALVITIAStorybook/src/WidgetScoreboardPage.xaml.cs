/*
 * Builds a page whose constructor loads its XAML and then gives each named widget a StartTime
 * offset from the local clock. The offsets repeat across three widget sets: the base set, the "2"
 * set and the "NoLogo" set.
 */
using System;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class WidgetScoreboardPage : ALVITIA.Native.Arena.ContentPage
   {
      public WidgetScoreboardPage()
      {
         // This must run first, because it creates the named widgets that the lines below assign
         // to.
         InitializeComponent();

         // The extra minute keeps the start just over one day and two hours away when the page
         // opens.
         DaysAndHoursOut.StartTime = DateTime.Now.AddDays(1).AddHours(2).AddMinutes(1.0);

         DaysAndHourOut.StartTime = DateTime.Now.AddDays(1).AddHours(1).AddMinutes(1.0);

         HoursOut.StartTime = DateTime.Now.AddHours(2);

         MinutesOut.StartTime = DateTime.Now.AddMinutes(30);

         ShortSecondsOut.StartTime = DateTime.Now.AddSeconds(10);

         // This is the only start set in the past, thirty minutes ago.
         Live.StartTime = DateTime.Now.AddMinutes(-30);

         DaysAndHoursOut2.StartTime = DateTime.Now.AddDays(1).AddHours(2).AddMinutes(1.0);

         DaysAndHourOut2.StartTime = DateTime.Now.AddDays(1).AddHours(1).AddMinutes(1.0);

         HoursOut2.StartTime = DateTime.Now.AddHours(2);

         MinutesOut2.StartTime = DateTime.Now.AddMinutes(30);

         SecondsOut2.StartTime = DateTime.Now.AddSeconds(15);

         // Each time is fixed once here, so Live2 reaches its start ten seconds after the page is
         // built.
         Live2.StartTime = DateTime.Now.AddSeconds(10);

         DaysAndHoursOutNoLogo.StartTime = DateTime.Now.AddDays(1).AddHours(2).AddMinutes(1.0);

         DaysAndHourOutNoLogo.StartTime = DateTime.Now.AddDays(1).AddHours(1).AddMinutes(1.0);

         HoursOutNoLogo.StartTime = DateTime.Now.AddHours(2);

         MinutesOutNoLogo.StartTime = DateTime.Now.AddMinutes(30);

         SecondsOutNoLogo.StartTime = DateTime.Now.AddSeconds(15);

         LiveNoLogo.StartTime = DateTime.Now.AddSeconds(10);
      }
   }
}
