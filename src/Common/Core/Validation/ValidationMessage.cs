namespace StudyTrax.Common.Core.Validation
{
    /// <summary>
    /// A message given by the key of its resource text and the parameters that the text is formatted with.
    /// </summary>
    public class ValidationMessage
    {
        public string ResourceKey { get; private set; }
        public object[] Parameters { get; private set; }

        public ValidationMessage(string resourceKey, params object[] parameters)
        {
            ResourceKey = resourceKey;
            Parameters = parameters;
        }
    }
}
