// Stand-in for MediaManager.Forms.VideoView (package Plugin.MediaManager.Forms): the view the
// shared player draws video into. No renderer draws here.
using System;
using Xamarin.Forms;

namespace MediaManager.Forms
{
    public class VideoView : View, IDisposable
    {
        public void Dispose()
        {
        }
    }
}
