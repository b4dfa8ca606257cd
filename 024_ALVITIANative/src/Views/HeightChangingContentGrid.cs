/*
 * A single-row grid that swaps one displayed view for another, cross-fading the views on the main
 * thread and animating the row height. SetStartingContent installs the first view, and later calls
 * replace it through ChangeContent. ChangeContent tweens the row height and HeightRequest toward
 * the requested height, and a negative height skips that tween. Views are never removed from
 * Children; old ones are only hidden, so a later request for a view of the same type reuses that
 * child. When the grid has no Parent, the fades are skipped and the height is set at once.
 */
using System;
using System.Linq;
using Xamarin.Forms;
    
namespace ALVITIA.Native.Views
{
	public class HeightChangingContentGrid : Grid
	{
        private View _content;
        private readonly RowDefinition _row;

        public double ContentHeightRequest
        {
            get;
            private set;
        }

        public double PreviousContentHeight
        {
            get;
            private set;
        }

        public HeightChangingContentGrid()
		{
            // The row stays collapsed at zero until content is given.
            _row = new RowDefinition { Height = 0 };
            RowDefinitions.Add(_row);
		}

        public void SetStartingContent(View content, double? height = null)
        {
            // A null height lets the row size itself to the content.
            _row.Height = height ?? GridLength.Auto;

            // Replacement passes height -1, so no height tween runs and HeightRequest returns to
            // auto.
            if (_content != null)
            {
                _content.IsVisible = false;
                HeightRequest = -1.0;
                ChangeContent(content, -1.0, false);
            }
            else
            {
                _content = content;
                Children.Add(content);
            }
        }

        public void SnapToAutoHeight()
        {
            _row.Height = GridLength.Auto;
            HeightRequest = -1.0;
        }

        public void ChangeContent(View content, double height, bool shouldSnapToAuto = false)
        {
            ContentHeightRequest = height;

            // An auto-sized row is pinned to the visible content's measured height, so the tween
            // below starts from a real number.
            if (_content != null && _row.Height.Value == GridLength.Auto.Value
                && _content.Height != -1.0 && _content.IsVisible)
            {
                _row.Height = _content.Height;
            }

            var oldContent = _content;
            _content = content;

            var contentWasInChildren = false;
            if(content != null)
            {
                // Stop ourselves from throwing when we start navigating before our old content has finished
                // fading out.
                var existingChildOfSameType = Children.FirstOrDefault(child => child.GetType() == content.GetType());
                // The same view passed again while it is already the child is kept as is: it is
                // not added again and is not faded out.
                if(oldContent != null && existingChildOfSameType == oldContent && content == oldContent)
                {
                    contentWasInChildren = true;
                }
                else if(existingChildOfSameType != null && existingChildOfSameType != oldContent)// We're trying to show something that, for some reason, is still showing.
                {
                    // Another child of the same type is still present, so that instance is reused
                    // instead of adding a duplicate. It is made transparent if fully opaque, so
                    // the fade-in is seen.
                    _content = existingChildOfSameType;
                    content = existingChildOfSameType;

                    if(content.Opacity == 1.0)
                    {
                        content.Opacity = 0.0;
                    }

                    content.IsVisible = true;
                }
                else
                {
                    // A new view starts transparent only when the grid is attached; a detached
                    // grid runs no fade, so the view stays opaque.
                    content.VerticalOptions = LayoutOptions.Start;

                    if (content.Opacity == 1.0 && Parent != null)
                    {
                        content.Opacity = 0.0;
                    }

                    content.IsVisible = true;

                    Children.Add(content);
                }

                var duration = 300u;
                // Reusing the current view while the grid has zero height restarts it from
                // transparent with a longer fade of 500 ms.
                if(contentWasInChildren && Height == 0.0)
                {
                    duration = 500u;
                    content.Opacity = 0.0;
                }

                if(Parent != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await content.FadeTo(1.0, duration, Easing.CubicInOut);
                    });
                }
            }

            // The old view is hidden after its fade only if a later call has not made it current
            // again.
            if (oldContent != null && !contentWasInChildren)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await oldContent.FadeTo(0.0, 300, Easing.CubicInOut);

                    if (oldContent != _content)
                    {
                        oldContent.IsVisible = false;
                    }
                });
            }

            if(height >= 0)
            {
                if(Parent != null)
                {
                    // The tween runs over 300 ms from the row's current value; a row at 120 with
                    // height 200 passes h from 120 to 200, and each step sets both the row height
                    // and HeightRequest. With shouldSnapToAuto, the finish returns to Auto so the
                    // next content can size freely.
                    this.Animate(
                        "heightChange", 
                        new Animation
                        (
                            h =>
                            {
                                _row.Height = h < 0 ? GridLength.Auto : h;
                                HeightRequest = h;
                            },
                            _row.Height.Value,
                            height),
                        length: 300U,
                        easing: Easing.CubicInOut,
                        finished: (d, b) =>
                        {
                            PreviousContentHeight = height;

                            if (shouldSnapToAuto)
                            {
                                _row.Height = GridLength.Auto;
                                HeightRequest = -1.0;
                            }
                        });
                }
                else
                {
                    // A detached grid takes the height at once and is made fully opaque.
                    Opacity = 1.0;
                    _row.Height = height;
                    PreviousContentHeight = height;
                }
            }
        }
    }
}
