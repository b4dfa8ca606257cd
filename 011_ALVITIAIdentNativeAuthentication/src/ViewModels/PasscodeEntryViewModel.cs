/*
 * Drives a four-circle passcode indicator. Each time Passcode is set, change notifications go out
 * for all four circle colors. Each getter fills its circle white once the passcode has at least
 * that many characters, and leaves it transparent otherwise.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
public class PasscodeEntryViewModel : BaseViewModel
{

string _passcode;
public string Passcode
{
    get
    {
        return _passcode;
    }
    set
    {
        _passcode = value;
        UpdateCircleColors();
    }
}

#region Circle Fill Colors
public Color FirstCircleColor
{
    get
    {
        return CircleFillColor(1);
    }
}

public Color SecondCircleColor
{
    get
    {
        return CircleFillColor(2);
    }
}

public Color ThirdCircleColor
{
    get
    {
        return CircleFillColor(3);
    }
}

public Color FourthCircleColor
{
    get
    {
        return CircleFillColor(4);
    }
}

void UpdateCircleColors()
{
    OnPropertyChanged(nameof(FirstCircleColor));
    OnPropertyChanged(nameof(SecondCircleColor));
    OnPropertyChanged(nameof(ThirdCircleColor));
    OnPropertyChanged(nameof(FourthCircleColor));
}

Color CircleFillColor(int circleNumber)
{
    // Null counts as length 0. With "12", circles 1 and 2 are white and circles 3 and 4 are
    // transparent.
    if ((Passcode?.Length ?? 0) >= circleNumber)
        return Color.White;
    return Color.Transparent;
}
#endregion //Circle Fill Colors
}
}
