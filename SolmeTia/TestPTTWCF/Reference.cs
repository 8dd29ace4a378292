namespace SolmeTia.TestPTTWCF {
    
    /// <summary>
    /// This class implements the client interface for the <see cref="TestInfoService"/> service contract.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TestInfoServiceClient : System.ServiceModel.ClientBase<SolmeTia.TestPTTWCF.TestInfoService>, SolmeTia.TestPTTWCF.TestInfoService {
        /// <summary>
        /// Initializes a new instance of the <see cref="TestInfoServiceClient"/> class.
        /// </summary>
        public TestInfoServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestInfoServiceClient"/> class.
        /// </summary>
        public TestInfoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestInfoServiceClient"/> class.
        /// </summary>
        public TestInfoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestInfoServiceClient"/> class.
        /// </summary>
        public TestInfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestInfoServiceClient"/> class.
        /// </summary>
        public TestInfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Blocks until the service replies and surfaces service faults and communication errors as
        /// exceptions; the channel is created on first use of Channel and reused.
        /// </summary>
        public void startTest() {
            base.Channel.startTest();
        }
    }
}
namespace SolmeTia.TestPTTWCF {
    
    
    /// <summary>
    /// ConfigurationName must equal the contract attribute of the endpoint element in
    /// configuration, or the configuration-based constructors cannot find an endpoint.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TestPTTWCF.TestInfoService")]
    public interface TestInfoService {
        
        /// <summary>
        /// The Action and ReplyAction strings must match the service's operation exactly; a request
        /// whose action the service does not recognize fails at dispatch. ReplyAction means this is
        /// request-reply, so the caller waits for the response even though nothing is returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:TestInfoService/startTest", ReplyAction="urn:TestInfoService/startTestResponse")]
        void startTest();
    }
}
