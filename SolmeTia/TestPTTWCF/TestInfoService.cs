namespace SolmeTia.TestPTTWCF {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TestPTTWCF.TestInfoService")]
    public interface TestInfoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:TestInfoService/startTest", ReplyAction="urn:TestInfoService/startTestResponse")]
        void startTest();
    }
}
