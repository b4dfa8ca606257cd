/*
 * Lists payment processing states with explicit values from 1 to 29, each with a Description
 * attribute that holds its display text. Because every number is explicit, reordering members does
 * not change their integer values. No member has the value 0, so default(PaymentStatus) matches no
 * named state.
 */
using System.ComponentModel;

namespace ALVITIA.Wallets.WalletSDK.Enums
{
    public enum PaymentStatus
    {
        [Description("Staged")]
        Staged = 1,
        [Description("Submitted")]
        Submitted = 2,
        [Description("Assigned")]
        Assigned = 3,
        [Description("Verifying")]
        Verifying = 4,
        /// <summary>
        /// Descriptions with spaces, such as Fraud Review, differ from their member names, so
        /// mapping display text back to a member has to go through the attribute rather than
        /// Enum.Parse.
        /// </summary>
        [Description("Fraud Review")]
        FraudReview = 5,
        [Description("Pending Tax Info")]
        PendingTaxInfo = 6,
        [Description("Processing")]
        Processing = 7,
        [Description("User Cancelled")]
        UserCancelled = 8,
        [Description("Admin Cancelled")]
        AdminCancelled = 9,
        [Description("Declined")]
        Declined = 10,
        [Description("Payment Sent")]
        PaymentSent = 11,
        [Description("Completed")]
        Completed = 12,
        [Description("Unknown")]
        Unknown = 13,
        [Description("Failure")]
        Failure = 14,
        /// <summary>
        /// The description PreProcessing is cased differently from the member name Preprocessing.
        /// </summary>
        [Description("PreProcessing")]
        Preprocessing = 15,
        [Description("Approved")]
        Approved = 16,
        [Description("Merged")]
        Merged = 17,
        [Description("Converted")]
        Converted = 18,
        [Description("Resume")]
        Resume = 19,
        [Description("Invalid Fingerprint")]
        InvalidFingerprint = 20,
        [Description("Invalid Permissions")]
        InvalidPermissions = 21,
        [Description("Invalid User Input")]
        InvalidUserInput = 22,
        [Description("Pending Payout")]
        PendingPayout = 23,
        [Description("Invalid Jurisdiction")]
        InvalidJurisdiction = 24,
        [Description("Confirmed Failure")]
        ConfirmedFailure = 25,
        [Description("Soft Decline")]
        SoftDecline = 26,
        [Description("Duplicate Request")]
        DuplicateRequest = 27,
        [Description("Too many payment methods")]
        TooManyMethods = 28,
        [Description("Passed request signature does not match the expected signature ")]
        RequestSignatureMismatch = 29,

    }
}
