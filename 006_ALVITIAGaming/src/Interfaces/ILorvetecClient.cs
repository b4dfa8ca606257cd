/*
 * Returns sensor data as a string.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public interface ILorvetecClient
    {
        string GetSensorData();
    }
}
