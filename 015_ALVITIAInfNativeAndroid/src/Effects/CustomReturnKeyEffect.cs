/*
 * Applies an attached return key setting to an Android text field: the setting picks the keyboard
 * action and its label. For Next, the effect also moves focus when the editor action fires, and it
 * keeps that handler so detaching can remove it.
 */
using System;
using Android.Views.InputMethods;
using ALVITIA.Inf.Native.Effects;
using ALVITIA.Inf.Native.Extensions;
using System.Collections.Generic;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Xamarin.Forms.View;

namespace ALVITIA.Inf.Native.Android.Effects
{
    public class CustomReturnKeyEffect : PlatformEffect
    {
        /// <summary>
        /// Return keys without an entry here leave the field's keyboard action and label unchanged.
        /// </summary>
        private static readonly Dictionary<ReturnKey, ImeAction> _returnKeyMap = new Dictionary<ReturnKey, ImeAction>
        {
            {ReturnKey.Done, ImeAction.Done},
            {ReturnKey.Next, ImeAction.Next},
            {ReturnKey.Go, ImeAction.Go}
        };

        private FormsEditText _entry;
        private EventHandler<TextView.EditorActionEventArgs> _editorActionHandler;

        protected override void OnAttached()
        {
            if (!(Control is FormsEditText entry))
            {
                return;
            }

            var returnKey = CustomReturnKey.GetReturnKey(Element);
            if (_returnKeyMap.TryGetValue(returnKey, out var imeAction))
            {
                entry.ImeOptions = imeAction;
                if (imeAction == ImeAction.Next) // Set up tab behavior for ReturnKey.Next
                {
                    _entry = entry;
                    // Pressing the action moves focus to the next input element. When there is
                    // none, the field raises Completed, which needs the element to be an Entry.
                    _editorActionHandler = (s, e) =>
                    {
                        var inputElement = Element as View;
                        inputElement = inputElement.FindNextInputElement();
                        if (inputElement != null)
                        {
                            inputElement.Focus();
                        }
                        else
                        {
                            ((IEntryController)Element).SendCompleted();
                        }
                    };
                    entry.EditorAction += _editorActionHandler;
                }

                // The label is the enum name, so ReturnKey.Go shows as "Go".
                entry.SetImeActionLabel(returnKey.ToString(), entry.ImeOptions);
            }
        }

        protected override void OnDetached()
        {
            // Only the Next path stores a handler, so for other keys there is nothing to remove.
            if (_entry != null && _editorActionHandler != null)
            {
                _entry.EditorAction -= _editorActionHandler;
            }
            _entry = null;
            _editorActionHandler = null;
        } 
    }
}
