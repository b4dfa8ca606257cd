using System;
using Square.OkHttp3;

namespace ALVITIA.Native.Android.Glide;

/// <summary>
/// The Glide image loading settings shared by the renderers: the HTTP client whose cache
/// GlideImageService clears entries from, and the log that the loaders write to.
/// </summary>
public static class GlideForms
{
    private const string Tag = "glidex";

    /// <summary>When set, Debug lines are written too; warnings are always written.</summary>
    public static bool IsDebugEnabled { get; set; }

    /// <summary>The client Glide loads URLs through; null until the app hands one in.</summary>
    public static OkHttpClient? HttpClient { get; set; }

    public static void Debug(string format, params object[] args)
    {
        if (IsDebugEnabled)
        {
            Console.WriteLine($"{Tag}: {Format(format, args)}");
        }
    }

    public static void Warn(string format, params object[] args)
    {
        Console.WriteLine($"{Tag}: {Format(format, args)}");
    }

    // A message given without arguments is written as it is, braces and all.
    private static string Format(string format, object[] args) => args.Length == 0 ? format : string.Format(format, args);
}
