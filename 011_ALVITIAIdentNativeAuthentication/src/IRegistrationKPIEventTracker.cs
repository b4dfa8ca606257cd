/*
 * Contract for recording signup metrics: flow start, leaving for login, a first-session signup
 * attempt, and errors.
 */
using System;

namespace ALVITIA.Ident.Native.Authentication
{
    public interface IRegistrationKPIEventTracker
    {
        void TrackSignupFlowInitiated();

        void TrackLeftSignupFlowForLogin();

        void TrackFirstAppSessionSignupAttempt();

        void TrackError(Exception e);
    }
}
