/*
 * A StackLayout that builds its children from an item list and a data template, and rebuilds
 * whenever either bindable property changes. Views are created on background tasks in two batches,
 * first the first ten items and then the rest. Each batch is added on the main thread, so the
 * first screenful appears before the remainder is built. A fresh token object stored on the layout
 * marks the latest build, and queued UI updates from an older build see a different token and do
 * nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class DynamicStackLayout : StackLayout
    {
        public static BindableProperty ItemTemplateProperty = BindableProperty.Create(
            "ItemTemplate",
            typeof(DataTemplate),
            typeof(StackLayout),
            propertyChanged: HandleItemTemplateChanged);

        /// <summary>
        /// A private per-layout marker identifying the most recent AddChildren call; it is compared
        /// by reference.
        /// </summary>
        private static readonly BindableProperty BuildTokenProperty = BindableProperty.Create(
            "BuildToken",
            typeof(object),
            typeof(StackLayout));

        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(
            "ItemsSource",
            typeof(IEnumerable),
            typeof(StackLayout),
            null,
            BindingMode.OneWay,
            null,
            HandleItemsSourceChanged);

        public List<object> ItemsSource
        {
            // Returns the stored list itself when it is a List<object>. Any other sequence is
            // copied into a new list, so edits to that copy don't reach the bound source.
            get => GetValue(ItemsSourceProperty) is List<object> list ? list : (GetValue(ItemsSourceProperty) as IEnumerable)?.Cast<object>().ToList();
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate) GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        private static void HandleItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var stackLayout = (StackLayout) bindable;

            var _ = (IEnumerable) oldValue;
            var viewModels = (IEnumerable<object>) newValue;

            var dataTemplate = stackLayout.GetValue(ItemTemplateProperty) as DataTemplate;

            // This runs even when no template is set, whereas the template handler below rebuilds
            // only when items already exist.
            AddChildren(stackLayout, viewModels, dataTemplate);
        }

        private static void HandleItemTemplateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var stackLayout = (StackLayout) bindable;
            var viewModels = stackLayout.GetValue(ItemsSourceProperty) as IEnumerable<object>;

            if (viewModels != null)
                AddChildren(stackLayout, viewModels, newValue as DataTemplate);
        }

        /// <summary>
        /// Because this is async void, callers don't wait for it. The catch below swallows every
        /// exception, so a failed build simply stops without adding its remaining views.
        /// </summary>
        private static async void AddChildren(StackLayout stackLayout, IEnumerable<object> viewModels, DataTemplate dataTemplate)
        {
            try
            {
                #region Initialization 

                var buildToken = new object();
                // Storing a new token invalidates any build for this layout that is still in
                // flight.
                stackLayout.SetValue(BuildTokenProperty, buildToken);

                List<View> viewsToAdd = new List<View>();
                List<object> viewsModelsToAdd = new List<object>();

                if (viewModels == null)
                {
                    // A null list clears the children; the clear is posted to the main thread
                    // because it changes the visual tree.
                    Device.BeginInvokeOnMainThread(() => stackLayout.Children.Clear());
                    return;
                }

                viewsModelsToAdd.AddRange(viewModels);

                #endregion

                #region Creation First Pass

                // For example, 25 items create 10 views here and the other 15 in the second pass.
                // Templates whose content is not a View are skipped.
                await Task.Run(() =>
                {
                    foreach (var item in viewsModelsToAdd.Take(10))
                    {
                        var cell = dataTemplate.CreateContent() as View;

                        if (cell != null)
                        {
                            cell.BindingContext = item;
                            viewsToAdd.Add(cell);
                        }
                    }
                }).ConfigureAwait(false);

                #endregion

                #region Deletion First Pass

                // After ConfigureAwait(false) the code may resume off the UI thread, so every
                // change to Children is posted to the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Checked on the main thread right before mutating, so a newer build started
                    // in the meantime wins and this one discards its views.
                    if (stackLayout.GetValue(BuildTokenProperty) != buildToken)
                        return;
                    // Clearing happens only here, so the old children stay visible until the first
                    // batch is ready.
                    stackLayout.Children.Clear();
                    viewsToAdd.ForEach(view =>
                    {
                        stackLayout.Children.Add(view);
                    });
                });

                #endregion

                #region Creation Second Pass 

                var viewsToAddSecondPass = new List<View>();

                await Task.Run(() =>
                {
                    foreach (var item in viewsModelsToAdd.Skip(10))
                    {
                        var cell = dataTemplate.CreateContent() as View;

                        if (cell != null)
                        {
                            cell.BindingContext = item;
                            viewsToAddSecondPass.Add(cell);
                        }
                    }
                }).ConfigureAwait(false);

                #endregion

                Device.BeginInvokeOnMainThread(() =>
                {
                    if (stackLayout.GetValue(BuildTokenProperty) != buildToken)
                        return;
                    // The second batch is appended after the first, and it is dropped if the token
                    // has changed since this build began.
                    viewsToAddSecondPass.ForEach(view =>
                    {
                        stackLayout.Children.Add(view);
                    });
                });
            }
            catch (Exception)
            {
            }
        }
    }
}
