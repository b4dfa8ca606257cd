/*
 * Failure codes start at 100; the later members continue at 101 and 102.
 */
namespace ALVITIA.Casino.EventArgs
{
   using System;

    public enum ODRLaunchFailureReasons
    {
        DiskOutOfSpace = 100,
        ResourceNotFound,
        GameLaunchFailed
    }
}
