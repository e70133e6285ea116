using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace PelteLix.PelteLixWeb
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class registerSoapClient : System.ServiceModel.ClientBase<registerSoap>, registerSoap
    {

        public registerSoapClient()
        {
        }

        public registerSoapClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public registerSoapClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public registerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public registerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HelloWorldResponse registerSoap.HelloWorld(HelloWorldRequest request)
        {
            return base.Channel.HelloWorld(request);
        }

        public string HelloWorld()
        {
            HelloWorldRequest inValue = new HelloWorldRequest();
            inValue.Body = new HelloWorldRequestBody();
            HelloWorldResponse retVal = ((registerSoap)(this)).HelloWorld(inValue);
            return retVal.Body.HelloWorldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registerSoftResponse registerSoap.registerSoft(registerSoftRequest request)
        {
            return base.Channel.registerSoft(request);
        }

        public bool registerSoft(string softName, string KeyRec, string lId)
        {
            registerSoftRequest inValue = new registerSoftRequest();
            inValue.Body = new registerSoftRequestBody();
            inValue.Body.softName = softName;
            inValue.Body.KeyRec = KeyRec;
            inValue.Body.lId = lId;
            registerSoftResponse retVal = ((registerSoap)(this)).registerSoft(inValue);
            return retVal.Body.registerSoftResult;
        }
    }
}
