/*
 * Defines the SOAP contract the client uses to reach the registration service. It has two
 * operations, HelloWorld and registerSoft, and each takes and returns a message whose body is a
 * single element named after the operation, or after the operation plus Response. The unwrapped
 * message contracts carry that element as their only body member. The DataContract classes inside
 * it list the child elements in a fixed order. The registration tests expect HelloWorld to answer
 * "Hello World" and registerSoft to return false from the service they start.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PelteLix.PelteLixWeb
{
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "PelteLixWeb.registerSoap")]
    public interface registerSoap
    {
        [OperationContract(Action = "http://tempuri.org/HelloWorld", ReplyAction = "*")]
        HelloWorldResponse HelloWorld(HelloWorldRequest request);

        [OperationContract(Action = "http://tempuri.org/registerSoft", ReplyAction = "*")]
        registerSoftResponse registerSoft(registerSoftRequest request);
    }

    /// <summary>
    /// IsWrapped = false puts Body straight into the SOAP body, so its MessageBodyMember name
    /// becomes the HelloWorld element itself.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class HelloWorldRequest
    {
        [MessageBodyMember(Name = "HelloWorld", Namespace = "http://tempuri.org/", Order = 0)]
        public HelloWorldRequestBody Body;
    }

    [DataContract]
    public class HelloWorldRequestBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class HelloWorldResponse
    {
        [MessageBodyMember(Name = "HelloWorldResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public HelloWorldResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class HelloWorldResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string HelloWorldResult;
    }

    [MessageContract(IsWrapped = false)]
    public class registerSoftRequest
    {
        [MessageBodyMember(Name = "registerSoft", Namespace = "http://tempuri.org/", Order = 0)]
        public registerSoftRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class registerSoftRequestBody
    {
        /// <summary>
        /// EmitDefaultValue = false drops a null string from the XML entirely instead of sending an
        /// empty element, and Order fixes the sequence as softName, then KeyRec, then lId.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string softName;

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string KeyRec;

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string lId;
    }

    [MessageContract(IsWrapped = false)]
    public class registerSoftResponse
    {
        [MessageBodyMember(Name = "registerSoftResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public registerSoftResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class registerSoftResponseBody
    {
        /// <summary>
        /// Unlike the string members, this one lacks EmitDefaultValue = false, so a false result is
        /// still written into the reply.
        /// </summary>
        [DataMember(Order = 0)]
        public bool registerSoftResult;
    }
}
