/*
 * Data shapes for share requests from web content: a subject with an array of typed items, each
 * item holding a type string and its content, all fixed at construction.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public class NativeShare
    {
        //constructor
        public NativeShare( Item[] items, string subject = "")
        {
            Subject = subject;
            Items = items;
        }

        public string Subject { get; }
        public Item[] Items { get; }
    }

    //for share sheets in the webview
    public class Item
    {
        public Item(string type, string content)
        {
            Type = type;
            Content = content;
        }

        /// <summary>
        /// The share handler acts on the values "text" and "url" and skips any other type.
        /// </summary>
        public string Type { get; }
        public string Content { get; }
    }
}
