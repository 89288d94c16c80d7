using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace DalleNor.ApplicationOutreachFramework
{
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "FeedbackType", Namespace = "http://schemas.datacontract.org/2004/07/DalleNor.ApplicationOutreachFramework")]
    public enum FeedbackType
    {
        [EnumMember]
        GeneralFeedback,
        [EnumMember]
        Suggestion,
        [EnumMember]
        Problems,
        [EnumMember]
        BugReport
    }

    [DataContract(Name = "Feedback", Namespace = "http://schemas.datacontract.org/2004/07/DalleNor.ApplicationOutreachFramework")]
    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class Feedback : FeedbackBase
    {
    }
}
