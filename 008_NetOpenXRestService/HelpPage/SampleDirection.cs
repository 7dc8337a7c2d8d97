namespace NetOpenX.Rest.Service.HelpPage
{
    /// <summary>
    /// Indicates whether the sample is used for request or response
    /// </summary>
    public enum SampleDirection
    {
        /// <summary>
        /// Indicates the sample is used for the request
        /// </summary>
        Request,

        /// <summary>
        /// Indicates the sample is used for the response
        /// </summary>
        Response
    }
}
