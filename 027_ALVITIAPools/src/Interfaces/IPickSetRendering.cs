using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Picks the rendering style for a pick set display (PickSetRendering).
    /// </summary>
    public interface IPickSetRendering
    {
        IPickSetRenderingStyle RendererForPickSetDisplay(PickSetDisplay pickSetDisplay);
    }
}
