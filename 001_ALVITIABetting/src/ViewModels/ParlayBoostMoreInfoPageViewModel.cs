/*
 * Exposes a promotion's description text as a bindable property that raises change notification
 * when set.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
  public class ParlayBoostMoreInfoPageViewModel : BaseViewModel
  {
    private string _promotionDescriptionText;
    
    public ParlayBoostMoreInfoPageViewModel(ALVITIA.Native.Api.Promotions.Contracts.PromotionalOffer promotion)
    {
      // A null promotion leaves the text null, as does the parameterless constructor.
      PromotionDescriptionText = promotion?.PromoDescription;
    }

    public ParlayBoostMoreInfoPageViewModel()
    {
      
    }
    
    public string PromotionDescriptionText {
      
      get {
        return _promotionDescriptionText;
      }
      set {
        SetProperty(ref _promotionDescriptionText, value, nameof (PromotionDescriptionText));
      }
    }
  }
}
