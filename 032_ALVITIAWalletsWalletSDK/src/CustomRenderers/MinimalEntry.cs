/*
 * Entry subtype that declares only an empty constructor, so it behaves like Entry.
 */
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.CustomRenderers
{
  public class MinimalEntry : Entry
  {
    public MinimalEntry() : base()
    {
    }
  }
}
