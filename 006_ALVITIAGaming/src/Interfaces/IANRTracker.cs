/*
 * ANR tracker that is started and stopped explicitly.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public interface IANRTracker
    {
        void Start();

        void Stop();
    }
}
