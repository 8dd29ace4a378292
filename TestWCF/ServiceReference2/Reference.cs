namespace TestWCF.ServiceReference2 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TestInfoServiceClient : System.ServiceModel.ClientBase<TestInfoService>, TestInfoService {
        
        public TestInfoServiceClient() {
        }
        
        public TestInfoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestInfoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TestInfoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TestInfoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void startTest() {
            base.Channel.startTest();
        }
    }
}

namespace TestWCF.ServiceReference2 {
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceReference2.TestInfoService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface TestInfoService {
        [System.ServiceModel.OperationContractAttribute(Action="urn:TestInfoService/startTest", ReplyAction="urn:TestInfoService/startTestResponse")]
        void startTest();
    }
}
