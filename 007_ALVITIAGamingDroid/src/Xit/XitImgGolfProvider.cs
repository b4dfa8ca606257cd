/*
 * Supplies the native module with the IMG tab-to-market-group mapping as a JSON string.
 */
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Gaming.Xit;
using Java.Lang;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitImgGolfProvider : Object, IImgGolfProvider
    {
        private readonly IXitAppContextProvider _xitAppContextProvider;
        string _imgTabToMarketGroupMapping;

        public XitImgGolfProvider(IXitAppContextProvider xitAppContextProvider)
        {
            _xitAppContextProvider = xitAppContextProvider;
        }

        /// <summary>
        /// The mapping is serialized on the first read and then cached, so later changes to it are
        /// not seen. A null source mapping serializes to the text "null", which is cached as well.
        /// </summary>
        public string ImgTabToMarketGroupMapping => _imgTabToMarketGroupMapping ??= JsonConvert.SerializeObject(_xitAppContextProvider.ImgTabToMarketGroupMapping);
    }
}
