namespace Google.Accounts
{
    /// <summary>
    /// The reason a ClientLogin request was refused, as named by the Error= line of the failure
    /// response; Unknown when the response names none of these.
    /// </summary>
    public enum ClientLoginErrorCode
    {
        Unknown,
        BadAuthentication,
        NotVerified,
        TermsNotAgreed,
        CaptchaRequired,
        AccountDeleted,
        AccountDisabled,
        ServiceDisabled,
        ServiceUnavailable
    }
}
