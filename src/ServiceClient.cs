using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DalleNor.ApplicationOutreachFramework
{
    [DataContract(Name = "FeedbackBase", Namespace = "http://schemas.datacontract.org/2004/07/DalleNor.ApplicationOutreachFramework")]
    [KnownType(typeof(Feedback))]
    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class FeedbackBase : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private string[] AddressesField;
        private string ApplicationField;
        private string EmailField;
        private string MessageField;
        private string NameField;
        private int RatingField;
        private FeedbackType TypeField;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public string[] Addresses
        {
            get
            {
                return this.AddressesField;
            }
            set
            {
                this.AddressesField = value;
            }
        }

        [DataMember]
        public string Application
        {
            get
            {
                return this.ApplicationField;
            }
            set
            {
                this.ApplicationField = value;
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return this.EmailField;
            }
            set
            {
                this.EmailField = value;
            }
        }

        [DataMember]
        public string Message
        {
            get
            {
                return this.MessageField;
            }
            set
            {
                this.MessageField = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }

        [DataMember]
        public int Rating
        {
            get
            {
                return this.RatingField;
            }
            set
            {
                this.RatingField = value;
            }
        }

        [DataMember]
        public FeedbackType Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                this.TypeField = value;
            }
        }
    }
}

[GeneratedCode("System.ServiceModel", "3.0.0.0")]
[ServiceContract]
public interface IApplicationOutreachServer
{
    [OperationContract]
    void SubmitFeedback(DalleNor.ApplicationOutreachFramework.FeedbackBase feedback);
}

[DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class ApplicationOutreachServerClient : ClientBase<IApplicationOutreachServer>, IApplicationOutreachServer
{
    public ApplicationOutreachServerClient()
    {
    }

    public ApplicationOutreachServerClient(string endpointConfigurationName) : base(endpointConfigurationName)
    {
    }

    public ApplicationOutreachServerClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ApplicationOutreachServerClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ApplicationOutreachServerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }

    public void SubmitFeedback(DalleNor.ApplicationOutreachFramework.FeedbackBase feedback)
    {
        base.Channel.SubmitFeedback(feedback);
    }

    public static ApplicationOutreachServerClient CreateClient(string endpointAddress)
    {
        BasicHttpBinding binding = new BasicHttpBinding();
        EndpointAddress remoteAddress = new EndpointAddress(new Uri(endpointAddress));
        return new ApplicationOutreachServerClient(binding, remoteAddress);
    }
}
