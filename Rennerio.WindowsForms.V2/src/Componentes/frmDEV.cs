/*
 * Builds and queries a face-recognition setup on AWS for one client code. The VALIDAR button reads
 * an image the user picks, asks a Rekognition collection for the closest stored face, looks that
 * face id up in a DynamoDB table, converts the stored value to an integer code and asks the
 * business layer for the person, whose name and unit are appended to the rich text box.
 * IniciaFacialAmazon provisions the other side in a fixed order: S3 bucket, Rekognition
 * collection, DynamoDB table, IAM role and inline policy, a generated Python Lambda zip, the
 * Lambda itself with an S3 invoke permission, and an S3 notification that fires the Lambda for new
 * objects under "index/"; each step runs only if the previous one returned true. Each provisioning
 * step catches its own exceptions, prints them, passes them to GravarLogErro and returns false
 * instead of throwing. The classes at the end are serialised with Json.NET into the IAM trust and
 * permission documents.
 */
using Rennerio.Classes;
using Rennerio.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DocumentModel;
using Amazon.IdentityManagement;
using Amazon.Lambda;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using Amazon.Runtime.Internal;
using Amazon.S3;
using Amazon.S3.Model;
using Newtonsoft.Json;
using Amazon.Lambda.Model;
using System.Diagnostics;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmDEV : Form, IGenericView
    {
        /// <summary>
        /// Business-layer object created in the constructor with this form as its view; it both
        /// resolves people by code and logs every caught exception, so any handler that runs before
        /// it is assigned would fail inside its own catch block.
        /// </summary>
        Rennerio.Negocios.GenericNegocios _negocios = null;
        /// <summary>
        /// Long-lived Rekognition client used only by the validate handler; the provisioning
        /// methods build their own short-lived clients from accessKey, secreteKey and region and
        /// dispose them when done.
        /// </summary>
        AmazonRekognitionClient rekognitionClient = new AmazonRekognitionClient("YOUR_AWS_ACCESS_KEY", "YOUR_AWS_SECRET_KEY", Amazon.RegionEndpoint.USEast1);
        /// <summary>
        /// DynamoDB client read by the validate lookup; AbrirDynamoTable declares a local with the
        /// same name, so code inside that method's using block reaches the local, not this field.
        /// </summary>
        AmazonDynamoDBClient dynamoDBClient = new AmazonDynamoDBClient("YOUR_AWS_ACCESS_KEY", "YOUR_AWS_SECRET_KEY", Amazon.RegionEndpoint.USEast1);
        AmazonIdentityManagementServiceClient IAMClient = new AmazonIdentityManagementServiceClient("YOUR_AWS_ACCESS_KEY", "YOUR_AWS_SECRET_KEY", Amazon.RegionEndpoint.USEast1);
        //Program Settlings
        String CodigoCliente = "1234";
        /// <summary>
        /// Credentials handed to every client created inside the provisioning methods.
        /// </summary>
        String accessKey = "YOUR_AWS_ACCESS_KEY";
        String secreteKey = "YOUR_AWS_SECRET_KEY";
        /// <summary>
        /// Region for all clients created here; the DynamoDB ARN built in IniciaFacialAmazon spells
        /// out "us-east-1" itself, so changing this value also means changing that string.
        /// </summary>
        Amazon.RegionEndpoint region = Amazon.RegionEndpoint.USEast1;

        public frmDEV()
        {
            // Controls must exist before anything else touches them, so InitializeComponent runs
            // before the business layer is created.
            InitializeComponent();
            _negocios = new Negocios.GenericNegocios(this);
         
        }
      
        private void frmDEV_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs one face search. Three nested try blocks give different reach to a failure: the
        /// outer one covers the file dialog, the middle one covers reading the file and the search
        /// call, and the innermost one covers a single match so a failed lookup does not stop the
        /// loop. Every path, including cancel and errors, ends with the blank separator line
        /// appended at the bottom.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog skips the search entirely and falls through to the
                // separator line.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is echoed into textBox1 so the user can see which file was
                    // checked.
                    textBox1.Text = openFileDialog1.FileName;
                    try
                    {
                        Amazon.Rekognition.Model.Image loImage = new Amazon.Rekognition.Model.Image();
                        // The whole file is loaded into memory and the image travels inside the
                        // request as raw bytes, not as an S3 reference.
                        byte[] data = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                        using (System.IO.MemoryStream ms = new MemoryStream(data))
                        {
                            loImage.Bytes = ms;
                        }
                        // Collection and table names here and at the GetItem call are both
                        // "prefix_" plus the same suffix, so they must agree with the names
                        // IniciaFacialAmazon built for that client code, for example code "4431"
                        // gives "collection_4431" and "table_4431". MaxFaces = 1 limits the answer
                        // to the best match, so the loop below runs at most once.
                        SearchFacesByImageRequest request = new SearchFacesByImageRequest()
                        {
                            Image = loImage,
                            CollectionId = "collection_" + "4431",
                            MaxFaces = 1
                        };

                        // The call is synchronous, so the form stays unresponsive until
                        // Rekognition answers.
                        SearchFacesByImageResponse response = rekognitionClient.SearchFacesByImage(request);

                        // A null or non-OK response writes nothing except the final separator
                        // line.
                        if (response != null && response.HttpStatusCode == HttpStatusCode.OK)
                        {
                            // Both a null list and an empty list lead to the "Sem Correspondencia"
                            // message.
                            if (response.FaceMatches != null && response.FaceMatches.Count > 0)
                            {
                                foreach (var loFaceMatch in response.FaceMatches)
                                {
                                    try
                                    {
                                        // The key uses attribute "RekognitionId", the string hash
                                        // key AbrirDynamoTable defines and the generated Lambda
                                        // writes with the face id it got from IndexFaces.
                                        var louKey = new Dictionary<String, Amazon.DynamoDBv2.Model.AttributeValue>
                                        { { "RekognitionId", new Amazon.DynamoDBv2.Model.AttributeValue { S = loFaceMatch.Face.FaceId } }, };

                                        var loTabela = dynamoDBClient.GetItem(new Amazon.DynamoDBv2.Model.GetItemRequest("table_" + "4431", louKey));

                                        var loValor = new Amazon.DynamoDBv2.Model.AttributeValue();
                                        // The "FullName" value is copied by the Lambda from the
                                        // uploaded object's "fullname" metadata, but it is parsed
                                        // with Convert.ToInt32, so it has to hold a numeric person
                                        // code; "57" becomes 57, while text such as "Ana" throws
                                        // FormatException, which the catch below logs before the
                                        // loop moves on.
                                        if (loTabela.Item.TryGetValue("FullName", out loValor))
                                        {
                                            Classes.PRT_PessoaDTO PessoaDTO = _negocios.RetornarPessoaPorCodigo(Convert.ToInt32(loValor.S));
                                            // A code with no matching person appends nothing for
                                            // this match.
                                            if (PessoaDTO != null)
                                                richTextBox1.AppendText("Nome: " + PessoaDTO.Nome + " Unidade: " + PessoaDTO.Unidade + " \n");
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // Catches failures of one match only, such as a missing
                                        // item or a non-numeric value, so the remaining matches
                                        // are still processed.
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                    }
                                }
                            }
                            else
                            {
                                // Reached when Rekognition answered OK but found no face similar
                                // enough in the collection.
                                richTextBox1.AppendText("Sem Correspondencia \n");
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }


                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            // Separator appended on every path so consecutive searches stay visually apart in the
            // text box.
            richTextBox1.AppendText(" \n");

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Creates or reuses every AWS resource for a client code in dependency order. All names
        /// derive from the code, for example "1234" gives bucket "facial-1234", collection
        /// "collection_1234", table "table_1234", role "LambdaRekognitionRole1234", policy
        /// "LambdaPermissions1234" and function "Facial1234Function". The first step that returns
        /// false stops the chain without undoing earlier steps; because each step looks for an
        /// existing resource before creating one, running the method again continues from where it
        /// stopped.
        /// </summary>
        private void IniciaFacialAmazon(String pCodigoCliente = "1234")
        {
            // Must be assigned first, because CriarFilePyZip builds its folder path from this
            // field rather than from its parameter.
            CodigoCliente = pCodigoCliente;
            // The account id goes into the table ARN, the role ARN and the SourceAccount of the
            // Lambda invoke permission.
            String AccountID = "YOUR_AWS_ACCOUNT_ID";
            Amazon.S3.Model.S3Bucket Bucket;
            if (AbrirS3Bucket("facial-" + CodigoCliente, out Bucket))
            {
                Amazon.Rekognition.Model.DescribeCollectionResponse DescribeCollectionResponse;
                if (AbrirRekoCollection("collection_" + CodigoCliente, out DescribeCollectionResponse))
                {
                    Amazon.DynamoDBv2.Model.DescribeTableResponse DescribeTableResponse;
                    if (AbrirDynamoTable("table_" + CodigoCliente, out DescribeTableResponse))
                    {
                        String S3Arn = "arn:aws:s3:::facial-" + CodigoCliente + "/*";
                        String DynamoDBArn = "arn:aws:dynamodb:us-east-1:" + AccountID + ":table/table_" + CodigoCliente;
                        // The role has to exist before the function, since CreateFunction is given
                        // its ARN.
                        if (AbrirIMSRolePolicy(S3Arn, DynamoDBArn, "LambdaRekognitionRole" + CodigoCliente, "LambdaPermissions" + CodigoCliente))
                        {
                            String PythonCodeZip;
                            if (CriarFilePyZip(CodigoCliente, out PythonCodeZip))
                            {
                                // Rebuilt from the same role name passed to AbrirIMSRolePolicy;
                                // the two strings must stay in step.
                                String RoleArn = "arn:aws:iam::" + AccountID + ":role/LambdaRekognitionRole" + CodigoCliente;
                                String S3Arn2 = "arn:aws:s3:::facial-" + CodigoCliente;
                                Amazon.Lambda.Model.GetFunctionResponse GetFunction;
                                if (AbrirLambdaFuncionPermission("Facial" + CodigoCliente + "Function", RoleArn, PythonCodeZip, AccountID, S3Arn2, out GetFunction))
                                {
                                    // The trigger needs the function ARN from GetFunction and
                                    // relies on the invoke permission added in the previous step.
                                    if (CriarGatilhoS3("facial-" + CodigoCliente, GetFunction))
                                    {
                                        // Success is reported only on the console, not in the
                                        // form.
                                        Console.WriteLine("Sucesso!");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Looks for a bucket with exactly this name among the account's buckets and creates it
        /// when absent. It returns true whenever no exception occurs, even when PutBucket does not
        /// answer OK, in which case pBucket stays null; callers only check the boolean.
        /// </summary>
        private bool AbrirS3Bucket(String pNameBucket, out Amazon.S3.Model.S3Bucket pBucket)
        {
            pBucket = null;
            try
            {
                using (AmazonS3Client s3Client = new AmazonS3Client(accessKey, secreteKey, region))
                {
                    bool lCreateBucket = true;
                    ListBucketsResponse listBucketsResponse = s3Client.ListBuckets();
                    // An unreadable or empty bucket list leaves lCreateBucket true, so a first
                    // bucket gets created.
                    if (listBucketsResponse.HttpStatusCode == HttpStatusCode.OK && listBucketsResponse.Buckets != null && listBucketsResponse.Buckets.Count > 0)
                    {
                        pBucket = listBucketsResponse.Buckets.SingleOrDefault(w => w.BucketName == pNameBucket);
                        lCreateBucket = pBucket == null;
                    }
                    if (lCreateBucket)
                    {
                        PutBucketResponse putBucketResponse = s3Client.PutBucket(pNameBucket);
                        if (putBucketResponse.HttpStatusCode == HttpStatusCode.OK)
                        {
                            // The list is read again because PutBucket does not return an S3Bucket
                            // object with the bucket's details.
                            listBucketsResponse = s3Client.ListBuckets();
                            pBucket = listBucketsResponse.Buckets.SingleOrDefault(w => w.BucketName == pNameBucket);
                        }
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including creation refused because the name is taken elsewhere,
                // ends here and yields false.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;
        }
        /// <summary>
        /// Same find-or-create pattern for a Rekognition collection, followed by DescribeCollection
        /// to return its details; a collection that cannot be described makes the method return
        /// false.
        /// </summary>
        private bool AbrirRekoCollection(String pNameCollection, out Amazon.Rekognition.Model.DescribeCollectionResponse pDescribeCollectionResponse)
        {
            try
            {
                using (AmazonRekognitionClient RekognitionClient = new AmazonRekognitionClient(accessKey, secreteKey, region))
                {
                    var request = new Amazon.Rekognition.Model.ListCollectionsRequest();
                    bool lCreateCollections = true;
                    Amazon.Rekognition.Model.ListCollectionsResponse Collections = RekognitionClient.ListCollections(request);
                    // An empty or unreadable list leaves lCreateCollections true, so the
                    // collection is created.
                    if (Collections.HttpStatusCode == HttpStatusCode.OK && Collections.CollectionIds != null && Collections.CollectionIds.Count > 0)
                        lCreateCollections = !Collections.CollectionIds.Contains(pNameCollection);
                    if (lCreateCollections)
                        RekognitionClient.CreateCollection(new Amazon.Rekognition.Model.CreateCollectionRequest { CollectionId = pNameCollection });

                    // Called on both paths, so a successful return always carries a description
                    // from the service.
                    pDescribeCollectionResponse = RekognitionClient.DescribeCollection(new Amazon.Rekognition.Model.DescribeCollectionRequest { CollectionId = pNameCollection });

                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            // The out parameter must be assigned on every exit, so the failure path sets it to
            // null.
            pDescribeCollectionResponse = null;
            return false;
        }
        /// <summary>
        /// Finds or creates the client's DynamoDB table with a single string hash key
        /// "RekognitionId" and one read and one write capacity unit, then describes it.
        /// </summary>
        private bool AbrirDynamoTable(String pNameTable, out Amazon.DynamoDBv2.Model.DescribeTableResponse pDescribeTableResponse)
        {
            try
            {
                using (AmazonDynamoDBClient dynamoDBClient = new AmazonDynamoDBClient(accessKey, secreteKey, region))
                {
                    bool lCreate = true;
                    var request = new Amazon.DynamoDBv2.Model.ListTablesRequest();
                    Amazon.DynamoDBv2.Model.ListTablesResponse Tables = dynamoDBClient.ListTables(request);
                    if (Tables.HttpStatusCode == HttpStatusCode.OK && Tables.TableNames != null && Tables.TableNames.Count > 0)
                        lCreate = !Tables.TableNames.Contains(pNameTable);
                    if (lCreate)
                    {
                        // Only the key attribute is declared; DynamoDB requires definitions just
                        // for key attributes, so "FullName" is stored by the Lambda without
                        // appearing here.
                        Amazon.DynamoDBv2.Model.CreateTableRequest createRequest = new Amazon.DynamoDBv2.Model.CreateTableRequest { TableName = pNameTable };

                        // These guards work whether the SDK pre-creates the request's lists and
                        // throughput object or leaves them null.
                        if (createRequest.AttributeDefinitions == null)
                            createRequest.AttributeDefinitions = new List<Amazon.DynamoDBv2.Model.AttributeDefinition>();
                        createRequest.AttributeDefinitions.Add(new Amazon.DynamoDBv2.Model.AttributeDefinition("RekognitionId", Amazon.DynamoDBv2.ScalarAttributeType.S));

                        if (createRequest.KeySchema == null)
                            createRequest.KeySchema = new List<Amazon.DynamoDBv2.Model.KeySchemaElement>();
                        createRequest.KeySchema.Add(new Amazon.DynamoDBv2.Model.KeySchemaElement("RekognitionId", Amazon.DynamoDBv2.KeyType.HASH));

                        if (createRequest.ProvisionedThroughput == null)
                            createRequest.ProvisionedThroughput = new Amazon.DynamoDBv2.Model.ProvisionedThroughput(1, 1);
                        else
                        {
                            createRequest.ProvisionedThroughput.ReadCapacityUnits = 1;
                            createRequest.ProvisionedThroughput.WriteCapacityUnits = 1;
                        }

                        // CreateTable returns while the table is still being created, so the
                        // DescribeTable result below may report a creating status rather than an
                        // active one.
                        dynamoDBClient.CreateTable(createRequest);

                    }


                    pDescribeTableResponse = dynamoDBClient.DescribeTable(new Amazon.DynamoDBv2.Model.DescribeTableRequest { TableName = pNameTable });

                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            pDescribeTableResponse = null;
            return false;
        }
        /// <summary>
        /// Creates the Lambda execution role with a trust document letting the Lambda service
        /// assume it, then writes the inline permission policy. CreateRole and PutRolePolicy sit in
        /// separate inner try blocks so an existing role does not stop the policy from being
        /// written. GetRole and GetRolePolicy are outside those blocks, so true means both the role
        /// and the policy could be read back.
        /// </summary>
        private bool AbrirIMSRolePolicy(String pS3Resource, String pDynamoResource, String pRole, String pPolicy)
        {
            try
            {
                using (AmazonIdentityManagementServiceClient AmazonIdentityManagementServiceClient = new AmazonIdentityManagementServiceClient(accessKey, secreteKey, region))
                {
                    try
                    {
                        // On a second run this call fails because the role already exists; the
                        // error is logged and execution continues.
                        var createRoleResponse = AmazonIdentityManagementServiceClient.CreateRole(new Amazon.IdentityManagement.Model.CreateRoleRequest
                        {
                            RoleName = pRole,
                            AssumeRolePolicyDocument = Newtonsoft.Json.JsonConvert.SerializeObject(new AssumeRolePolicyDocumentClass())
                        });
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }

                    try
                    {
                        // PutRolePolicy writes the policy under this name, replacing one already
                        // stored with the same name on the role.
                        var putRolePolicy = AmazonIdentityManagementServiceClient.PutRolePolicy(new Amazon.IdentityManagement.Model.PutRolePolicyRequest
                        {
                            RoleName = pRole,
                            PolicyName = pPolicy,
                            PolicyDocument = Newtonsoft.Json.JsonConvert.SerializeObject(new PolicyDocumentClass(pS3Resource, pDynamoResource)),
                        });
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }

                    // If the role is missing this throws to the outer catch and the method returns
                    // false.
                    var GetRole = AmazonIdentityManagementServiceClient.GetRole(new Amazon.IdentityManagement.Model.GetRoleRequest
                    {
                        RoleName = pRole
                    });
                    var GetRolePolicy = AmazonIdentityManagementServiceClient.GetRolePolicy(new Amazon.IdentityManagement.Model.GetRolePolicyRequest
                    {
                        PolicyName = pPolicy,
                        RoleName = pRole
                    });
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;

        }
        /// <summary>
        /// Ensures the function exists, then grants S3 permission to invoke it. Any failure of the
        /// first GetFunction is treated as absence and leads to creating the function from the zip;
        /// a failed creation throws out of that catch to the outer one and returns false.
        /// </summary>
        private bool AbrirLambdaFuncionPermission(String pNameLambda, String pRoleArn, String pCaminhoZip, String pIDAccount, String S3Arn, out Amazon.Lambda.Model.GetFunctionResponse pGetFunction)
        {
            pGetFunction = null;
            try
            {
                using (AmazonLambdaClient lambdaClient = new AmazonLambdaClient(accessKey, secreteKey, region))
                {
                    try
                    {
                        // The result is discarded when this succeeds, because the function is
                        // fetched again after the create branch.
                        pGetFunction = lambdaClient.GetFunction(pNameLambda);
                    }
                    catch
                    {
                        var functionCode = new Amazon.Lambda.Model.FunctionCode();

                        // The zip produced by CriarFilePyZip is loaded into memory and sent inline
                        // with the request.
                        functionCode.ZipFile = new MemoryStream(File.ReadAllBytes(pCaminhoZip));

                        // The handler string must match the file name lambda_function.py at the
                        // zip root and the lambda_handler function written by CriarFilePyZip;
                        // renaming either breaks invocation. MemorySize is in megabytes and
                        // Timeout in seconds.
                        Amazon.Lambda.Model.CreateFunctionRequest CreateRequest = new Amazon.Lambda.Model.CreateFunctionRequest()
                        {
                            Code = functionCode,
                            Description = "",
                            FunctionName = pNameLambda,
                            Handler = "lambda_function.lambda_handler",
                            KMSKeyArn = null,
                            MemorySize = 128,
                            Publish = true,
                            Role = pRoleArn,
                            Runtime = new Amazon.Lambda.Runtime("python2.7"),
                            Timeout = 5,
                            TracingConfig = new Amazon.Lambda.Model.TracingConfig { Mode = "PassThrough" }


                        };

                        var createFunctionResponse = lambdaClient.CreateFunction(CreateRequest);
                    }


                    // Fetched after both paths so the out parameter always holds the configuration
                    // and ARN that CriarGatilhoS3 needs.
                    pGetFunction = lambdaClient.GetFunction(pNameLambda);


                    try
                    {
                        // The fixed statement id "s3" makes a second run fail with a conflict;
                        // that error is logged here and the method still returns true.
                        Amazon.Lambda.Model.AddPermissionRequest permissionRequest = new Amazon.Lambda.Model.AddPermissionRequest
                        {
                            Action = "lambda:InvokeFunction",
                            FunctionName = pNameLambda,
                            Principal = "s3.amazonaws.com",
                            SourceArn = S3Arn,
                            SourceAccount = pIDAccount,
                            StatementId = "s3"
                        };


                        var addpermissionResponse = lambdaClient.AddPermission(permissionRequest);
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

            return false;

        }
        /// <summary>
        /// Writes the Python Lambda source to a folder on the desktop and packs it into a zip. The
        /// folder name comes from the CodigoCliente field while the names inside the script come
        /// from pCodigoCliente; IniciaFacialAmazon makes both equal before calling.
        /// </summary>
        private bool CriarFilePyZip(String pCodigoCliente, out String pCaminhoZip)
        {
            pCaminhoZip = null;
            try
            {
                // For code "1234" this gives Desktop\Temp\1234\Python\ under the user's profile.
                var libPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + @"\Temp\" + CodigoCliente + @"\Python\";

                if (!System.IO.Directory.Exists(libPath))
                    System.IO.Directory.CreateDirectory(libPath);

                string VHDPyPath = libPath + "lambda_function.py";
                // Removing the old file keeps a previous run's script from being reused.
                if (File.Exists(VHDPyPath))
                    File.Delete(VHDPyPath);

                // The generated handler indexes the uploaded object's face into the client's
                // collection, reads the object's "fullname" metadata and writes the face id and
                // that value into the client's table, so uploads need both a detectable face and
                // that metadata.
                using (StreamWriter outputFile = File.CreateText(VHDPyPath))
                {
                    outputFile.WriteLine("from __future__ import print_function ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("import boto3 ");
                    outputFile.WriteLine("from decimal import Decimal ");
                    outputFile.WriteLine("import json ");
                    outputFile.WriteLine("import urllib ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("print('Loading function') ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("dynamodb = boto3.client('dynamodb') ");
                    outputFile.WriteLine("s3 = boto3.client('s3') ");
                    outputFile.WriteLine("rekognition = boto3.client('rekognition') ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("# --------------- Helper Functions ------------------ ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("def index_faces(bucket, key): ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("    response = rekognition.index_faces( ");
                    outputFile.WriteLine("        Image={\"S3Object\": ");
                    outputFile.WriteLine("            {\"Bucket\": bucket, ");
                    outputFile.WriteLine("            \"Name\": key}}, ");
                    // The client code is written into the script, tying this function to one
                    // collection.
                    outputFile.WriteLine("            CollectionId='collection_" + pCodigoCliente + "') ");
                    outputFile.WriteLine("    return response ");
                    outputFile.WriteLine("     ");
                    outputFile.WriteLine("def update_index(tableName,faceId, fullName): ");
                    outputFile.WriteLine("    response = dynamodb.put_item( ");
                    outputFile.WriteLine("        TableName=tableName, ");
                    outputFile.WriteLine("        Item={ ");
                    outputFile.WriteLine("            'RekognitionId': {'S': faceId}, ");
                    outputFile.WriteLine("            'FullName': {'S': fullName} ");
                    outputFile.WriteLine("            } ");
                    outputFile.WriteLine("        )  ");
                    outputFile.WriteLine("     ");
                    outputFile.WriteLine("# --------------- Main handler ------------------ ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("def lambda_handler(event, context): ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("    # Get the object from the event ");
                    // Only the first record of the S3 event is processed.
                    outputFile.WriteLine("    bucket = event['Records'][0]['s3']['bucket']['name'] ");
                    // S3 event keys arrive URL-encoded with "+" for spaces, so the key is decoded
                    // before use.
                    outputFile.WriteLine("    key = urllib.unquote_plus( ");
                    outputFile.WriteLine("        event['Records'][0]['s3']['object']['key'].encode('utf8')) ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("    try: ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("        # Calls Amazon Rekognition IndexFaces API to detect faces in S3 object  ");
                    outputFile.WriteLine("        # to index faces into specified collection ");
                    outputFile.WriteLine("         ");
                    outputFile.WriteLine("        response = index_faces(bucket, key) ");
                    outputFile.WriteLine("         ");
                    outputFile.WriteLine("        # Commit faceId and full name object metadata to DynamoDB ");
                    outputFile.WriteLine("         ");
                    outputFile.WriteLine("        if response['ResponseMetadata']['HTTPStatusCode'] == 200: ");
                    // Only the first detected face is stored; an image with no face makes this
                    // index fail, and the except branch prints the error and raises it again.
                    outputFile.WriteLine("            faceId = response['FaceRecords'][0]['Face']['FaceId'] ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("            ret = s3.head_object(Bucket=bucket,Key=key) ");
                    // head_object exposes user-defined metadata under lowercase names without the
                    // "x-amz-meta-" prefix, which is why the key is "fullname".
                    outputFile.WriteLine("            personFullName = ret['Metadata']['fullname'] ");
                    outputFile.WriteLine(" ");
                    // The table name is written into the script the same way as the collection
                    // name above.
                    outputFile.WriteLine("            update_index('table_" + pCodigoCliente + "',faceId,personFullName) ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("        # Print response to console ");
                    outputFile.WriteLine("        print(response) ");
                    outputFile.WriteLine(" ");
                    outputFile.WriteLine("        return response ");
                    outputFile.WriteLine("    except Exception as e: ");
                    outputFile.WriteLine("        print(e) ");
                    outputFile.WriteLine("        print(\"Error processing object {} from bucket {}. \".format(key, bucket)) ");
                    // Re-raising makes the Lambda invocation report failure instead of success.
                    outputFile.WriteLine("        raise e ");
                }

                pCaminhoZip = libPath + "lambda_function.zip";
                // ZipArchiveMode.Create opens the file with FileMode.CreateNew, which throws when
                // the file exists, so the old zip is deleted first.
                if (File.Exists(pCaminhoZip))
                    File.Delete(pCaminhoZip);


                using (ZipArchive archive = System.IO.Compression.ZipFile.Open(pCaminhoZip, ZipArchiveMode.Create))
                {
                    // The entry name is the bare file name, so lambda_function.py sits at the zip
                    // root where the handler string expects it.
                    archive.CreateEntryFromFile(VHDPyPath, Path.GetFileName(VHDPyPath));
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

            return false;
        }
        /// <summary>
        /// Sets the bucket's notification configuration to a single rule: any ObjectCreated event
        /// on a key starting with "index/" invokes the function. PutBucketNotification replaces the
        /// whole existing configuration, so other notifications on the bucket are removed.
        /// </summary>
        private bool CriarGatilhoS3(String pS3BucketName, Amazon.Lambda.Model.GetFunctionResponse pGetFunction)
        {
            try
            {
                using (AmazonS3Client client = new AmazonS3Client(accessKey, secreteKey, region))
                {
                    var putRequest3 = new PutBucketNotificationRequest
                    {
                        BucketName = pS3BucketName,
                        LambdaFunctionConfigurations = new List<LambdaFunctionConfiguration> { new LambdaFunctionConfiguration
                    {
                        Events= new List<EventType> {EventType.ObjectCreatedAll },
                        FunctionArn = pGetFunction.Configuration.FunctionArn,
                        Filter = new Amazon.S3.Model.Filter() { S3KeyFilter= new S3KeyFilter{ FilterRules= new  List<FilterRule>{ new FilterRule() { Name="Prefix", Value="index/" } }    } }
                    }
                    }
                    };


                    // S3 checks that it may invoke the function when this is saved, which is why
                    // the invoke permission is added in the previous step.
                    var putResponse3 = client.PutBucketNotification(putRequest3);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;
        }
    }

    #region IAM ------------------------------------------------------------------

    /// <summary>
    /// Trust document letting the Lambda service assume the role; Json.NET writes property names as
    /// declared, so Version, Statement, Effect, Principal and Action appear with the capitalisation
    /// IAM expects.
    /// </summary>
    public class AssumeRolePolicyDocumentClass
    {
        public AssumeRolePolicyDocumentClass()
        {
            this.Version = "2012-10-17";
            this.Statement = new StatementRole[]{ new StatementRole(){
                Effect= "Allow",
                Principal= new Principal(){ Service="lambda.amazonaws.com" },
            Action="sts:AssumeRole"
        }};
        }
        public String Version { get; set; }
        public StatementRole[] Statement { get; set; }
    }

    /// <summary>
    /// Permission document with four statements, one per service the generated Lambda uses:
    /// CloudWatch Logs writes on any log resource, s3:GetObject on the bucket's objects, which also
    /// covers the head_object call, dynamodb:PutItem on the client table, and
    /// rekognition:IndexFaces on any resource.
    /// </summary>
    public class PolicyDocumentClass
    {
        public PolicyDocumentClass(String pS3Resource, String pDynamoResource)
        {
            this.Version = "2012-10-17";
            this.Statement = new StatementPolicy[]{ new StatementPolicy(){
                Effect= "Allow",
                Action= new String[] { "logs:CreateLogGroup", "logs:CreateLogStream", "logs:PutLogEvents" },
                Resource= "arn:aws:logs:*:*:*",
               },
                new StatementPolicy(){
                Effect= "Allow",
                Action=new String[] { "s3:GetObject" },
                Resource =pS3Resource,
               },
               new StatementPolicy(){
                Effect= "Allow",
                Action= new String[] { "dynamodb:PutItem" },
                Resource= pDynamoResource,
               },
               new StatementPolicy(){
                Effect= "Allow",
                Action= new String[] { "rekognition:IndexFaces" },
                Resource= "*"
               }



    };
        }
        public String Version { get; set; }
        public StatementPolicy[] Statement { get; set; }
    }

    /// <summary>
    /// Action is a single string here and an array in StatementPolicy; IAM JSON accepts either
    /// form.
    /// </summary>
    public class StatementRole
    {
        public String Effect { get; set; }
        public Principal Principal { get; set; }
        public String Action { get; set; }
    }
    public class StatementPolicy
    {
        public String Effect { get; set; }
        public String[] Action { get; set; }
        public String Resource { get; set; }
    }

    /// <summary>
    /// Serialised as an object with one "Service" key, the shape IAM uses for service principals.
    /// </summary>
    public class Principal
    {
        public String Service { get; set; }
    }

    #endregion

}
