/*
 * Event data carrying the email address of a newly created account.
 */
using System;

namespace ALVITIA.Ident.Native.Authentication.Models
{
    public class AccountCreatedEventArgs : EventArgs
    {
        public string Email { get; set; }
    }
}
