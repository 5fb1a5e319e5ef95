// Stand-in for the AWS IAM client (AWSSDK.IdentityManagement, which no registry serves here).
// The cloud service cannot be had: every request fails as a service error would, and no call
// leaves this machine. Requests and responses are plain data on AWSSDK.Core.
using System;
using System.Net;
using Amazon.IdentityManagement.Model;
using Amazon.Runtime;

namespace Amazon.IdentityManagement
{
    public class AmazonIdentityManagementServiceClient : IDisposable
    {
        /// <summary>
        /// The key and secret are ignored here, while the real client signs each request with them.
        /// </summary>
        public AmazonIdentityManagementServiceClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
            Region = region;
        }

        public RegionEndpoint Region { get; private set; }

        private static AmazonServiceException Indisponivel()
        {
            return new AmazonServiceException("AWS IAM is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        /// <summary>
        /// Every call here throws a ServiceUnavailable service exception without sending anything,
        /// whereas the real client calls IAM and returns a filled response.
        /// </summary>
        public CreateRoleResponse CreateRole(CreateRoleRequest request)
        {
            throw Indisponivel();
        }

        public PutRolePolicyResponse PutRolePolicy(PutRolePolicyRequest request)
        {
            throw Indisponivel();
        }

        public GetRoleResponse GetRole(GetRoleRequest request)
        {
            throw Indisponivel();
        }

        public GetRolePolicyResponse GetRolePolicy(GetRolePolicyRequest request)
        {
            throw Indisponivel();
        }

        public void Dispose()
        {
        }
    }
}

namespace Amazon.IdentityManagement.Model
{
    public class CreateRoleRequest : AmazonWebServiceRequest
    {
        public string RoleName { get; set; }
        public string AssumeRolePolicyDocument { get; set; }
    }

    public class CreateRoleResponse : AmazonWebServiceResponse
    {
    }

    public class PutRolePolicyRequest : AmazonWebServiceRequest
    {
        public string RoleName { get; set; }
        public string PolicyName { get; set; }
        public string PolicyDocument { get; set; }
    }

    public class PutRolePolicyResponse : AmazonWebServiceResponse
    {
    }

    public class GetRoleRequest : AmazonWebServiceRequest
    {
        public string RoleName { get; set; }
    }

    public class GetRoleResponse : AmazonWebServiceResponse
    {
    }

    public class GetRolePolicyRequest : AmazonWebServiceRequest
    {
        public string RoleName { get; set; }
        public string PolicyName { get; set; }
    }

    public class GetRolePolicyResponse : AmazonWebServiceResponse
    {
    }
}
