/*
 * Page helpers that test the binding context's type and, only when it is not of that type, set a
 * new one from a factory.
 */
using System;
using Xamarin.Forms;

public static class PageExtensions
{
    public static bool HasBindingContext<T>(this Page page) where T : class
    {
        var bindingContext = page?.BindingContext;
        return bindingContext != null && bindingContext is T;
    }

    public static bool SetBindingContextIfDifferent<T>(this Page page, Func<T> bindingContextFactory)
    {
        // A null context fails the is-check, so it is replaced; the factory runs only when
        // replacing.
        if (page != null && !(page.BindingContext is T))
        {
            page.BindingContext = bindingContextFactory();
            return true;
        }

        return false;
    }
}
