using System.Runtime.CompilerServices;

// The Android renderer of HtmlLabel reports a tapped link through the label's internal LinkClicked.
[assembly: InternalsVisibleTo("ALVITIA.Inf.Native.Android")]
