// Stand-in for Amazon.CognitoIdentity.CognitoAWSCredentials (package AWSSDK.CognitoIdentity, not
// served here). The identity service can't be reached, so this hands out credentials for one
// unauthenticated identity of the pool, made up locally; a replacement server accepts them.
using System;
using Amazon.Runtime;

namespace Amazon.CognitoIdentity
{
    public class CognitoAWSCredentials : AWSCredentials
    {
        private readonly ImmutableCredentials _credentials;

        public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
        {
            if (string.IsNullOrEmpty(identityPoolId))
                throw new ArgumentNullException(nameof(identityPoolId));
            if (region == null)
                throw new ArgumentNullException(nameof(region));

            IdentityPoolId = identityPoolId;
            // One identity per credentials object, as an unauthenticated Cognito identity is.
            var identityId = $"{region.SystemName}:{Guid.NewGuid()}";
            _credentials = new ImmutableCredentials("ASIA" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant(), identityId, identityPoolId);
        }

        public string IdentityPoolId { get; }

        public override ImmutableCredentials GetCredentials() => _credentials.Copy();
    }
}
