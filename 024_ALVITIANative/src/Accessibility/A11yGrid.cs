/*
 * A Grid that acts as one accessible element whose screen-reader name is built from the labels,
 * images and named views inside it. OnChildAdded sorts each child: qualifying views go into
 * _allLabelsAndImages, and nested Grids and StackLayouts get ChildAdded/ChildRemoved hooks so that
 * later additions and removals are tracked too. While ShouldReadAllLabels is true, the
 * PropertyChanged handlers on tracked views, layouts and descriptions recompute
 * AllLabelsReadableText into the automation name. Setting ReadableText switches to a fixed name
 * instead. In the tap area, non-tappable descendants become input-transparent and leave the
 * accessibility tree, so only buttons, image buttons and pickers stay separately focusable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Native.Accessibility
{
    public class A11yGrid : Grid
    {
        #region A11yText Properties

        /// <summary>
        /// Explicit name for the grid. Any string value also switches ShouldReadAllLabels off
        /// through the change handler.
        /// </summary>
        public static readonly BindableProperty ReadableTextProperty =
            BindableProperty.Create(nameof(ReadableText), typeof(string),
                typeof(A11yGrid), default(string), BindingMode.OneWay, null,
                HandleReadableTextPropertyChanged);

        /// <summary>
        /// Defaults to true, so a new grid builds its name from its descendants unless told
        /// otherwise.
        /// </summary>
        public static readonly BindableProperty ShouldReadAllLabelsProperty =
            BindableProperty.Create(nameof(ShouldReadAllLabels), typeof(bool),
                typeof(A11yGrid), true, BindingMode.OneWay, null,
                HandleShouldReadAllLabelsPropertyChanged);

        /// <summary>
        /// Goes to the automation help text of AccessibleElement.
        /// </summary>
        public static readonly BindableProperty HintTextProperty =
            BindableProperty.Create(nameof(HintText), typeof(string),
                typeof(A11yGrid), default(string), BindingMode.OneWay, null,
                HandleHintTextPropertyChanged);

        /// <summary>
        /// Forwarded to IsHeadingTrait on AccessibleElement, which adds or removes the heading
        /// effect.
        /// </summary>
        public static readonly BindableProperty IsHeadingProperty =
            BindableProperty.Create(nameof(IsHeading), typeof(bool),
                typeof(A11yGrid), null, BindingMode.OneTime,
                null, HandleIsHeadingPropertyChanged);

        /// <summary>
        /// Defaults to true. Together with the page-level flag below, it lets OnPropertyChanged
        /// call DisposeGrid when the renderer changes.
        /// </summary>
        public static readonly BindableProperty ShouldDisposeOnDisappearingProperty =
            BindableProperty.Create(nameof(ShouldDisposeOnDisappearing), typeof(bool), typeof(A11yGrid), true,
                BindingMode.OneTime, propertyChanged: HandleShouldDisposeOnDisappearingPropertyChanged);

        /// <summary>
        /// Can be attached to a descendant to wrap that element's text, or to the grid itself to
        /// wrap the joined text in AllLabelsReadableText.
        /// </summary>
        public static readonly BindableProperty ReadoutDescriptionProperty =
            BindableProperty.CreateAttached("ReadoutDescription", typeof(ReadoutDescription), typeof(A11yGrid),
                                            defaultValue: default(ReadoutDescription),
                                            BindingMode.OneWay,
                                            propertyChanged: HandleReadoutDescriptionPropertyChanged);

        /// <summary>
        /// Page-level switch, read from the enclosing Page. Setting it false on a page keeps that
        /// page's grids from disposing themselves.
        /// </summary>
        public static readonly BindableProperty ShouldDisposePageA11yGridsOnDisappearingProperty =
            BindableProperty.CreateAttached("ShouldDisposePageA11yGridsOnDisappearing",
                                            typeof(bool),
                                            typeof(Page),
                                            defaultValue: true,
                                            BindingMode.OneWay);

        #endregion

        public static ReadoutDescription GetReadoutDescription(BindableObject view)
        {
            return (ReadoutDescription)view.GetValue(ReadoutDescriptionProperty);
        }

        /// <summary>
        /// A null value is ignored, so this setter cannot clear a description. The view's current
        /// BindingContext is copied onto the description so bindings inside it resolve against the
        /// same data.
        /// </summary>
        public static void SetReadoutDescription(BindableObject view, ReadoutDescription value)
        {
            if(value is null)
            {
                return;
            }

            value.BindingContext = view.BindingContext;

            view.SetValue(ReadoutDescriptionProperty, value);
        }

        public static bool GetShouldDisposePageA11yGridsOnDisappearing(BindableObject view)
        {
            return (bool)view.GetValue(ShouldDisposePageA11yGridsOnDisappearingProperty);
        }

        public static void SetShouldDisposePageA11yGridsOnDisappearing(BindableObject view, bool value)
        {
            view.SetValue(ShouldDisposePageA11yGridsOnDisappearingProperty, value);
        }

        private static void HandleReadoutDescriptionPropertyChanged(BindableObject bindable,
                                                                    object oldValue,
                                                                    object newValue)
        {
            (bindable as A11yGrid)?.UpdateReadoutDescription(oldValue, newValue);
        }

        private static void HandleShouldDisposeOnDisappearingPropertyChanged(BindableObject bindable,
                                                         object oldValue,
                                                         object newValue)
        {
            var grid = (A11yGrid)bindable;
            grid.ShouldDisposeOnDisappearing = (bool)newValue;
        }

        private static void HandleReadableTextPropertyChanged(BindableObject bindable,
                                                              object oldValue,
                                                              object newValue)
        {
            var grid = (A11yGrid)bindable;

            // A null value does not match, so clearing ReadableText leaves the mode unchanged.
            // Switching the mode off already reapplies ReadableText; the next call then sets the
            // same value again.
            if (newValue is string) // turn off ShouldReadAllLabels if ReadableText is explicitly set 
            {
                grid.ShouldReadAllLabels = false;
            }

            grid.UpdateReadableText(newValue);
        }

        private static void HandleShouldReadAllLabelsPropertyChanged(BindableObject bindable,
                                                                     object oldValue,
                                                                     object newValue)
        {
            var grid = (A11yGrid)bindable;

            grid.UpdateShouldReadAllLabels(newValue);
        }

        private static void HandleHintTextPropertyChanged(BindableObject bindable,
                                                          object oldValue,
                                                          object newValue)
        {
            var pulsingContentView = (A11yGrid)bindable;

            pulsingContentView.UpdateHintText(newValue);
        }

        private static void HandleIsHeadingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var grid = (A11yGrid)bindable;

            grid.UpdateHeadingState(newValue);
        }

        /// <summary>
        /// Runs when a ReadoutDescription is attached to this grid. The new description is tracked
        /// and subscribed, and the old one is unsubscribed and dropped. When the mode is off,
        /// nothing is recorded and the name is not recomputed.
        /// </summary>
        private void UpdateReadoutDescription(object oldValue, object newValue)
        {
            ReadoutDescription newReadoutDescription = newValue as ReadoutDescription;
            ReadoutDescription oldReadoutDescription = oldValue as ReadoutDescription;

            if (ShouldReadAllLabels)
            {
                if (!(newReadoutDescription is null))
                {
                    _readoutDescriptions.Add(newReadoutDescription);
                    newReadoutDescription.PropertyChanged += ReadoutDescription_PropertyChanged;
                }

                if (!(oldReadoutDescription is null))
                {
                    oldReadoutDescription.PropertyChanged -= ReadoutDescription_PropertyChanged;
                    _readoutDescriptions.Remove(oldReadoutDescription);
                }

                UpdateReadableText(AllLabelsReadableText);
            }
        }

        private void UpdateHeadingState(object newValue)
        {
            var updatedValue = (bool)newValue;
            IsHeadingTrait.SetIsHeading(AccessibleElement, updatedValue);
        }

        /// <summary>
        /// A null value passes through the cast and is handed to SetName as is. Any exception from
        /// SetName is reported to the analytics client rather than thrown to the caller.
        /// </summary>
        private void UpdateReadableText(object newValue)
        {
            var updatedValue = (string)newValue;

            try
            {
                AutomationProperties.SetName(AccessibleElement, updatedValue);
            }
            catch (Exception ex)
            {
                NativeApp.Instance
                         .DependencyLocator
                         .Get<Interfaces.IAnalyticsClient>()
                         .LogEmptyCatchException(ex);
            }
        }

        /// <summary>
        /// Keeps elements that VisualTreeHelper reports visible relative to this grid and that
        /// still have a parent. Each element's text comes from Label.Text, then FormattedText, then
        /// its automation name, wrapped by its own description if it has one. Blank results are
        /// dropped, the rest are joined with commas in tracking order, and the grid's own
        /// description wraps the result. Example: labels "Total", "" and "42" with no descriptions
        /// give "Total,42".
        /// </summary>
        protected virtual string AllLabelsReadableText
        {
            get 
            {
                string allLabelsText =
                    string.Join(",",
                        _allLabelsAndImages.Where(labelOrImage => VisualTreeHelper.GetIsVisible(labelOrImage, this) &&
                                                                  labelOrImage.Parent != null)
                                           .Select(labelOrImage =>
                                           {
                                               ReadoutDescription description = GetReadoutDescription(labelOrImage);
                                               string text = (labelOrImage as Label)?.Text
                                                          ?? (labelOrImage as Label)?.FormattedText?.ToString()
                                                          ?? AutomationProperties.GetName(labelOrImage);
                                               return description?.GetLabelDescription(text) ?? text;
                                           })
                                           .Where(generatedText => !string.IsNullOrWhiteSpace(generatedText)));

                return GetReadoutDescription(this)?.GetLabelDescription(allLabelsText) ?? allLabelsText;
            }
        }

        /// <summary>
        /// AccessibleElement starts as the grid itself, and subclasses may point it elsewhere. The
        /// lists must exist before any child is added, because OnChildAdded writes to them.
        /// </summary>
        public A11yGrid()
        {
            AccessibleElement = this;
            AutomationProperties.SetIsInAccessibleTree(this, true);

            _allLabelsAndImages       = new List<VisualElement>();
            _readoutDescriptions      = new List<ReadoutDescription>();
            _allLayouts               = new List<Layout>();
        }

        public bool ShouldDisposeOnDisappearing
        {
            get => (bool)GetValue(ShouldDisposeOnDisappearingProperty);
            set => SetValue(ShouldDisposeOnDisappearingProperty, value);
        }

        public bool IsHeading
        { 
            get => (bool)GetValue(IsHeadingProperty);
            set => SetValue(IsHeadingProperty, value); 
        }

        public string ReadableText
        {
            get => (string)GetValue(ReadableTextProperty);
            set => SetValue(ReadableTextProperty, value);
        }

        public bool ShouldReadAllLabels
        {
            get => (bool)GetValue(ShouldReadAllLabelsProperty);
            set => SetValue(ShouldReadAllLabelsProperty, value);
        }

        public string HintText
        {
            get => (string)GetValue(HintTextProperty);
            set => SetValue(HintTextProperty, value);
        }

        /// <summary>
        /// Fires only when the value actually changes, so the subscriptions below are not added
        /// twice by this path. Turning the mode on recomputes the name and subscribes to everything
        /// tracked. Turning it off unsubscribes and falls back to ReadableText.
        /// </summary>
        private void UpdateShouldReadAllLabels(object newValue)
        {
            if ((bool)newValue == true)
            {
                UpdateReadableText(AllLabelsReadableText);

                _allLabelsAndImages.ForEach(label => label.PropertyChanged += LabelOrImage_PropertyChanged);
                _readoutDescriptions.ForEach(readoutDescription => readoutDescription.PropertyChanged += ReadoutDescription_PropertyChanged);
                _allLayouts.ForEach(layout => layout.PropertyChanged += Layout_PropertyChanged);
            }
            else
            {
                _allLabelsAndImages.ForEach(label => label.PropertyChanged -= LabelOrImage_PropertyChanged);
                _readoutDescriptions.ForEach(readoutDescription => readoutDescription.PropertyChanged -= ReadoutDescription_PropertyChanged);
                _allLayouts.ForEach(layout => layout.PropertyChanged -= Layout_PropertyChanged);
                
                UpdateReadableText(ReadableText);
            }
        }

        /// <summary>
        /// Handler for nested Grids and StackLayouts hooked in ProcessAddedChild. The new element
        /// and the children VisualTreeHelper returns for it are all treated as inside the tap area.
        /// </summary>
        protected void Layout_ChildAdded(object sender, ElementEventArgs e)
        {
            IEnumerable<Element> children = VisualTreeHelper.GetChildren<Element>(e.Element);
            ProcessAddedChild(e.Element, true);
            children.ForEach(child => ProcessAddedChild(child, true));
        }

        /// <summary>
        /// Mirror of Layout_ChildAdded: untracks the removed element and the children returned for
        /// it.
        /// </summary>
        protected virtual void Layout_ChildRemoved(object sender, ElementEventArgs e)
        {
            IEnumerable<Element> children = VisualTreeHelper.GetChildren<Element>(e.Element);
            ProcessRemovedChild(e.Element);
            children.ForEach(child => ProcessRemovedChild(child));
        }

        protected void ReadoutDescription_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateReadableText(AllLabelsReadableText);
        }

        /// <summary>
        /// Nested A11yGrids are excluded so that each inner grid keeps its own readout and is not
        /// read twice.
        /// </summary>
        protected static bool ShouldAddElementToListForDescription(Element element)
        {
            return !(element is A11yGrid) && (element is Label ||
                                              element is Image ||
                                              AutomationProperties.GetName(element) != null ||
                                              GetReadoutDescription(element) != null);
        }

        /// <summary>
        /// Only visibility matters here, since hiding a layout hides the labels inside it.
        /// </summary>
        protected void Layout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName)
            {
                UpdateReadableText(AllLabelsReadableText);
            }
        }

        /// <summary>
        /// isViewInTapArea decides whether the child is tracked, hooked, made input-transparent and
        /// pruned from the accessibility tree.
        /// </summary>
        private void ProcessAddedChild(Element child, bool isViewInTapArea)
        {
            if (child is VisualElement visualElement && ShouldAddElementToListForDescription(visualElement))
            {
                // The nearest A11yGrid ancestor must be this grid, so labels owned by an inner
                // grid are skipped. An element counts unless it is explicitly set to false for the
                // accessible tree, or if it has a name or a description.
                if(isViewInTapArea && ShouldReadAllLabels && 
                   (GetReadoutDescription(visualElement) != null || 
                    AutomationProperties.GetIsInAccessibleTree(visualElement) != false || 
                    AutomationProperties.GetName(visualElement) != null) && 
                   VisualTreeHelper.GetParent<A11yGrid>(visualElement) == this)
                {
                    _allLabelsAndImages.Add(visualElement);

                    // The name is recomputed right away, so the new element is read even before
                    // any change event arrives.
                    UpdateReadableText(AllLabelsReadableText);

                    ReadoutDescription description = GetReadoutDescription(visualElement);
                    if(description != null)
                    {
                        _readoutDescriptions.Add(description);
                        description.PropertyChanged += ReadoutDescription_PropertyChanged;
                    }

                    visualElement.PropertyChanged += LabelOrImage_PropertyChanged;
                }

            }

            // Hooking the nested layout lets children added to it later reach Layout_ChildAdded.
            // A11yGrids are left to manage their own children.
            if (isViewInTapArea && child is Layout layout &&
                (layout is Grid || layout is StackLayout) &&
                !(layout is A11yGrid))
            {
                layout.ChildAdded += Layout_ChildAdded;
                layout.ChildRemoved += Layout_ChildRemoved;
            }

            if (!IsViewTappable(child))
            {
                if (child is VisualElement visualElementChild)
                {
                    // The OR assignment never clears a true value that was already set. Input
                    // transparency lets taps on labels reach the grid.
                    visualElementChild.InputTransparent |= isViewInTapArea;
                    if(visualElementChild is Layout childLayout)
                    {
                        // The layout itself stops taps, but CascadeInputTransparent is turned off
                        // so that buttons inside it still receive input.
                        childLayout.CascadeInputTransparent = false;
                    }
                }
            }

            if (isViewInTapArea)
            {
                // Inside the tap area only tappable views stay in the accessibility tree, so the
                // screen reader focuses the grid as a whole plus its buttons and pickers.
                AutomationProperties.SetIsInAccessibleTree(child, IsViewTappable(child));
            }
        }

        /// <summary>
        /// The base call runs first. Direct child layouts are recorded in _allLayouts for
        /// DisposeGrid, and their visibility is watched only when they are in the tap area with the
        /// mode on.
        /// </summary>
        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);

            bool isViewInTapArea = IsViewInTapArea(child);

            ProcessAddedChild(child, isViewInTapArea);

            if (child is Layout layout && !(layout is A11yGrid))
            {
                _allLayouts.Add(layout);
                if (isViewInTapArea && ShouldReadAllLabels)
                {
                    layout.PropertyChanged += Layout_PropertyChanged;
                }

                VisualTreeHelper.GetChildren<Element>(child).ForEach(childOfChild => ProcessAddedChild(childOfChild, isViewInTapArea));
            }
        }

        /// <summary>
        /// Default treats every child as inside the tap area. Subclasses can override it to exclude
        /// regions, which then skip label tracking, hooks and accessibility-tree changes.
        /// </summary>
        protected virtual bool IsViewInTapArea(Element view)
        {
            return true;
        }

        /// <summary>
        /// The only types treated as tappable. Everything else inside the tap area is made
        /// input-transparent and hidden from the accessibility tree.
        /// </summary>
        protected static bool IsViewTappable(BindableObject bindableObject)
        {
            return bindableObject is Native.Arena.Button ||
                   bindableObject is Button ||
                   bindableObject is ImageButton ||
                   bindableObject is Picker;
        }

        /// <summary>
        /// Removal from the list happens whatever the mode is, but the name is recomputed only
        /// while the mode is on. Handlers are removed even if they were never added.
        /// </summary>
        private void ProcessRemovedChild(Element child)
        {
            if (child is VisualElement visualElement)
            {
                _allLabelsAndImages.Remove(visualElement);

                if (ShouldReadAllLabels)
                {
                    UpdateReadableText(AllLabelsReadableText);
                }

                ReadoutDescription description = GetReadoutDescription(visualElement);
                
                if (description != null)
                {
                    _readoutDescriptions.Remove(description);
                    description.PropertyChanged -= ReadoutDescription_PropertyChanged;
                }

                visualElement.PropertyChanged -= LabelOrImage_PropertyChanged;
            }

            if (child is Layout layout && (layout is Grid || layout is StackLayout) && !(layout is A11yGrid))
            {
                layout.ChildAdded -= Layout_ChildAdded;
                layout.ChildRemoved -= Layout_ChildRemoved;
            }
        }

        /// <summary>
        /// Only Text, FormattedText and IsVisible affect the generated name, so other property
        /// changes are ignored.
        /// </summary>
        private void LabelOrImage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Label.TextProperty.PropertyName || 
                e.PropertyName == VisualElement.IsVisibleProperty.PropertyName || 
                e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                UpdateReadableText(AllLabelsReadableText);
            }
        }

        private void UpdateHintText(object newValue)
        {
            var updatedValue = (string)newValue;

            try
            {
                AutomationProperties.SetHelpText(AccessibleElement, updatedValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unhooks every handler recorded in the three lists, then clears them. After this,
        /// AllLabelsReadableText yields only what the grid's own description makes of an empty
        /// string, until new children are tracked again.
        /// </summary>
        public virtual void DisposeGrid()
        {
            _allLabelsAndImages.ForEach(label => label.PropertyChanged -= LabelOrImage_PropertyChanged);

            _allLayouts.ForEach(layout =>
            {
                layout.PropertyChanged -= Layout_PropertyChanged;
                layout.ChildAdded -= Layout_ChildAdded;
                layout.ChildRemoved -= Layout_ChildRemoved;
            });

            _readoutDescriptions.ForEach(readoutDescription => readoutDescription.PropertyChanged -= ReadoutDescription_PropertyChanged);

            _allLabelsAndImages?.Clear();
            _allLayouts?.Clear();
            _readoutDescriptions?.Clear();
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Recomputing when the grid becomes visible picks up text that changed while it was
            // hidden.
            if (string.Equals(nameof(IsVisible), propertyName) && IsVisible)
            {
                if (ShouldReadAllLabels)
                {
                    UpdateReadableText(AllLabelsReadableText);
                }
            }
            // On a renderer change, the grid disposes only if the enclosing page exists but no
            // longer has a parent, and both dispose flags are true.
            if (string.Equals("Renderer", propertyName))
            {
                if(ShouldDisposeOnDisappearing)
                {
                    var page = VisualTreeHelper.GetParent<Page>(this);

                    if (page != null && page.Parent is null && GetShouldDisposePageA11yGridsOnDisappearing(page))
                    {
                        DisposeGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Target of the name, help text and heading trait. It is protected so subclasses can
        /// redirect these to another element.
        /// </summary>
        protected VisualElement AccessibleElement;
        /// <summary>
        /// Direct child layouts only, used by DisposeGrid to remove their handlers.
        /// </summary>
        List<Layout> _allLayouts;
        /// <summary>
        /// Elements whose text makes up the readout. Insertion order sets the order of the joined
        /// text.
        /// </summary>
        List<VisualElement> _allLabelsAndImages;
        /// <summary>
        /// Descriptions whose PropertyChanged is subscribed, kept so they can be unsubscribed
        /// later.
        /// </summary>
        List<ReadoutDescription> _readoutDescriptions;
    }
}
