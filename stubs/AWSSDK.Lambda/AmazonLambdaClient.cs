// Stand-in for the AWS Lambda client (AWSSDK.Lambda, which no registry serves here).
// The cloud service cannot be had: every request fails as a service error would, and no call
// leaves this machine. Requests and responses are plain data on AWSSDK.Core.
using System;
using System.IO;
using System.Net;
using Amazon.Lambda.Model;
using Amazon.Runtime;

namespace Amazon.Lambda
{
    public class AmazonLambdaClient : IDisposable
    {
        /// <summary>
        /// Keys are dropped and only the region is kept; the SDK client signs its requests with
        /// them.
        /// </summary>
        public AmazonLambdaClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
            Region = region;
        }

        public RegionEndpoint Region { get; private set; }

        private static AmazonServiceException Indisponivel()
        {
            return new AmazonServiceException("AWS Lambda is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        /// <summary>
        /// Like CreateFunction and AddPermission, this throws a 503 AmazonServiceException with
        /// code ServiceUnavailable instead of calling the service as the SDK client does, so no
        /// response object is ever returned.
        /// </summary>
        public GetFunctionResponse GetFunction(string functionName)
        {
            throw Indisponivel();
        }

        public CreateFunctionResponse CreateFunction(CreateFunctionRequest request)
        {
            throw Indisponivel();
        }

        public AddPermissionResponse AddPermission(AddPermissionRequest request)
        {
            throw Indisponivel();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The language runtime of a function, by its identifier (e.g. "python2.7").</summary>
    public class Runtime : ConstantClass
    {
        public Runtime(string value) : base(value)
        {
        }
    }
}

namespace Amazon.Lambda.Model
{
    public class FunctionConfiguration
    {
        public string FunctionArn { get; set; }
    }

    public class GetFunctionResponse : AmazonWebServiceResponse
    {
        public FunctionConfiguration Configuration { get; set; }
    }

    public class FunctionCode
    {
        public MemoryStream ZipFile { get; set; }
    }

    public class TracingConfig
    {
        public string Mode { get; set; }
    }

    public class CreateFunctionRequest : AmazonWebServiceRequest
    {
        public FunctionCode Code { get; set; }
        public string Description { get; set; }
        public string FunctionName { get; set; }
        public string Handler { get; set; }
        public string KMSKeyArn { get; set; }
        public int MemorySize { get; set; }
        public bool Publish { get; set; }
        public string Role { get; set; }
        public Runtime Runtime { get; set; }
        public int Timeout { get; set; }
        public TracingConfig TracingConfig { get; set; }
    }

    public class CreateFunctionResponse : AmazonWebServiceResponse
    {
    }

    public class AddPermissionRequest : AmazonWebServiceRequest
    {
        public string Action { get; set; }
        public string FunctionName { get; set; }
        public string Principal { get; set; }
        public string SourceArn { get; set; }
        public string SourceAccount { get; set; }
        public string StatementId { get; set; }
    }

    public class AddPermissionResponse : AmazonWebServiceResponse
    {
    }
}
