// Stand-in for the AWS Rekognition client (AWSSDK.Rekognition, which no registry serves here).
// The cloud service cannot be had: every request fails as a service error would, so the
// screens run their "not recognised" path. Requests and responses are plain data on AWSSDK.Core.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Amazon.Rekognition.Model;
using Amazon.Runtime;

namespace Amazon.Rekognition
{
    public class AmazonRekognitionClient : IDisposable
    {
        /// <summary>
        /// Keys are dropped and only the region is kept; the SDK client signs its requests with
        /// them.
        /// </summary>
        public AmazonRekognitionClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
            Region = region;
        }

        public RegionEndpoint Region { get; private set; }

        /// <summary>
        /// All six calls of this client throw a 503 AmazonServiceException with code
        /// ServiceUnavailable rather than reaching the service, so this class never fills the
        /// response types below.
        /// </summary>
        public SearchFacesByImageResponse SearchFacesByImage(SearchFacesByImageRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public CompareFacesResponse CompareFaces(CompareFacesRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public DetectTextResponse DetectText(DetectTextRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public ListCollectionsResponse ListCollections(ListCollectionsRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public CreateCollectionResponse CreateCollection(CreateCollectionRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public DescribeCollectionResponse DescribeCollection(DescribeCollectionRequest request)
        {
            throw new AmazonServiceException("AWS Rekognition is not reachable from this machine (stand-in).", ErrorType.Receiver, "ServiceUnavailable", "", HttpStatusCode.ServiceUnavailable);
        }

        public void Dispose()
        {
        }
    }
}

namespace Amazon.Rekognition.Model
{
    public class Image
    {
        public MemoryStream Bytes { get; set; }
    }

    public class SearchFacesByImageRequest : AmazonWebServiceRequest
    {
        public string CollectionId { get; set; }
        public Image Image { get; set; }
        public int MaxFaces { get; set; }
    }

    public class Face
    {
        /// <summary>
        /// Only the face id is carried; the SDK's Face also holds fields such as BoundingBox and
        /// Confidence.
        /// </summary>
        public string FaceId { get; set; }
    }

    public class FaceMatch
    {
        public Face Face { get; set; }
        public float Similarity { get; set; }
    }

    public class SearchFacesByImageResponse : AmazonWebServiceResponse
    {
        public List<FaceMatch> FaceMatches { get; set; } = new List<FaceMatch>();
    }

    public class CompareFacesRequest : AmazonWebServiceRequest
    {
        public Image SourceImage { get; set; }
        public Image TargetImage { get; set; }
        public float SimilarityThreshold { get; set; }
    }

    public class CompareFacesMatch
    {
        public float Similarity { get; set; }
    }

    public class CompareFacesResponse : AmazonWebServiceResponse
    {
        public List<CompareFacesMatch> FaceMatches { get; set; } = new List<CompareFacesMatch>();
    }

    public class DetectTextRequest : AmazonWebServiceRequest
    {
        public Image Image { get; set; }
    }

    public class TextDetection
    {
        public string DetectedText { get; set; }
        public float Confidence { get; set; }
    }

    public class DetectTextResponse : AmazonWebServiceResponse
    {
        public List<TextDetection> TextDetections { get; set; } = new List<TextDetection>();
    }

    public class ListCollectionsRequest : AmazonWebServiceRequest
    {
    }

    public class ListCollectionsResponse : AmazonWebServiceResponse
    {
        public List<string> CollectionIds { get; set; } = new List<string>();
    }

    public class CreateCollectionRequest : AmazonWebServiceRequest
    {
        public string CollectionId { get; set; }
    }

    public class CreateCollectionResponse : AmazonWebServiceResponse
    {
    }

    public class DescribeCollectionRequest : AmazonWebServiceRequest
    {
        public string CollectionId { get; set; }
    }

    public class DescribeCollectionResponse : AmazonWebServiceResponse
    {
    }
}
