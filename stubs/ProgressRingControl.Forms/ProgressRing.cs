// Stand-in for ProgressRingControl.Forms.Plugin.ProgressRing (package ProgressRingControl.Forms):
// a ProgressBar drawn as a ring. The app imports the namespace and sets nothing on it; no
// renderer draws it here.
using Xamarin.Forms;

namespace ProgressRingControl.Forms.Plugin
{
    public class ProgressRing : ProgressBar
    {
    }
}
