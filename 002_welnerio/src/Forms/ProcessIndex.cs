using welnerio.Services;

namespace welnerio.Forms
{
    /// <summary>
    /// The process index of a call list item read as name|value^ pairs (see IndexProcessor).
    /// </summary>
    public class ProcessIndex : IndexProcessor
    {
        public ProcessIndex(string ProcessIndexString) : base(ProcessIndexString)
        {
        }
    }
}
