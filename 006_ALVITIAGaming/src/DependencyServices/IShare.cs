/*
 * Platform service that shares a message with a subject.
 */
namespace ALVITIA.Gaming.DependencyServices
{
    public interface IShare
    {
        void Share(string subject, string message);
    }
}
