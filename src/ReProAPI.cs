/*
 * Sends four kinds of requests to one server address taken from the application settings. Each
 * request is a multipart form POST whose action field names the operation and whose other fields
 * come from the request model. Every method follows the same path: check connectivity, build a new
 * RestSharp client, block until the response arrives, then deserialize the JSON body into the
 * matching response type. Errors inside the call are not rethrown. Offline, transport and parsing
 * failures all return a response with status 0 and a message, so callers must check status rather
 * than catch exceptions.
 */
using System;
using RestSharp;
using Newtonsoft.Json;
using System.Configuration;

namespace DalteLio
{
    public class ReProAPI
    {
        /// <summary>
        /// Read once, when the class is first used. All four methods post to this same address and
        /// differ only in the action field, so a later change to the setting is not seen by this
        /// process.
        /// </summary>
        public static string APIURL = ConfigurationManager.AppSettings["APIURL"];
        public static string NoInternetMsg = "Please check your internet connection.";
        /// <summary>
        /// Reaches callers as "Error: The server sent an empty answer." because it is raised as an
        /// exception and the catch blocks add the prefix.
        /// </summary>
        public static string EmptyAnswerMsg = "The server sent an empty answer.";


        /*
        *  Verify_Activation_Code
        */

        public static VerifyActivationCode_Response VerifyActivationCode_ExecuteAPI(VerifyActivationCode_Request model)
        {
            // Only the offline and catch paths return this instance, because a successful call
            // replaces it with the deserialized one.
            VerifyActivationCode_Response objResponse = new VerifyActivationCode_Response();

            try
            {
                // When offline, no request is sent and msg has no "Error: " prefix, so callers can
                // tell this case from a failed call by the message.
                if (InternetChecker.IsInternetAvailable())
                {
                    var options = new RestClientOptions(APIURL)
                    {
                        MaxTimeout = -1,
                    };
                    using var client = new RestClient(options);

                    var request = new RestRequest("", Method.Post);

                    // Forces a multipart/form-data body. Without it, RestSharp would send these
                    // plain string parameters URL-encoded.
                    request.AlwaysMultipartFormData = true;

                    request.AddParameter("action", "Verify_Activation_Code");
                    request.AddParameter("activation_code", model.ActivationCode);

                    // Blocks the calling thread until the server answers. By default RestSharp
                    // reports HTTP errors in the response instead of throwing, so a non-JSON error
                    // page only shows up when deserialization fails.
                    var response = client.ExecuteAsync(request).GetAwaiter().GetResult();

                    // The deserialized object replaces the pre-built one, so status and msg come
                    // only from the server's JSON here. An empty body deserializes to null, and
                    // goes to the catch below.
                    objResponse = JsonConvert.DeserializeObject<VerifyActivationCode_Response>(response.Content) ?? throw new JsonException(EmptyAnswerMsg);
                }
                else
                {
                    objResponse.status = 0;
                    objResponse.msg = NoInternetMsg;
                }
            }
            catch (Exception ex)
            {
                // Deserialization assigns nothing when it throws, so this still holds the
                // pre-built object. Only status and msg are set here, and its other fields keep
                // their defaults.
                objResponse.status = 0;
                objResponse.msg = "Error: " + ex.Message;
            }

            return objResponse;
        }

        /*
        *  Verify_Technician
        */
        public static VerifyTechnician_Response VerifyTechnician_ExecuteAPI(VerifyTechnician_Request model)
        {
            VerifyTechnician_Response objResponse = new VerifyTechnician_Response();

            try
            {
                if (InternetChecker.IsInternetAvailable())
                {
                    var options = new RestClientOptions(APIURL)
                    {
                        MaxTimeout = -1,
                    };
                    using var client = new RestClient(options);

                    var request = new RestRequest("", Method.Post);

                    request.AlwaysMultipartFormData = true;

                    request.AddParameter("action", "Verify_Technician");
                    // Technician and center identify who is acting, as in the two methods below,
                    // and the last field carries this operation's own value.
                    request.AddParameter("technician_id", model.TechnicianID);
                    request.AddParameter("center_id", model.CenterID);
                    request.AddParameter("pin", model.PIN);

                    var response = client.ExecuteAsync(request).GetAwaiter().GetResult();

                    // If the content string is null rather than empty, Newtonsoft throws instead
                    // of returning null, and that also lands in the catch.
                    objResponse = JsonConvert.DeserializeObject<VerifyTechnician_Response>(response.Content) ?? throw new JsonException(EmptyAnswerMsg);
                }
                else
                {
                    objResponse.status = 0;
                    objResponse.msg = NoInternetMsg;
                }
            }
            catch (Exception ex)
            {
                objResponse.status = 0;
                objResponse.msg = "Error: " + ex.Message;
            }

            return objResponse;
        }

        /*
        *  Set_New_Pin
        */
        public static SetNewPIN_Response SetNewPIN_ExecuteAPI(SetNewPIN_Request model)
        {
            SetNewPIN_Response objResponse = new SetNewPIN_Response();

            try
            {
                if (InternetChecker.IsInternetAvailable())
                {
                    var options = new RestClientOptions(APIURL)
                    {
                        MaxTimeout = -1,
                    };
                    using var client = new RestClient(options);

                    var request = new RestRequest("", Method.Post);

                    request.AlwaysMultipartFormData = true;

                    request.AddParameter("action", "Set_New_Pin");
                    request.AddParameter("technician_id", model.TechnicianID);
                    request.AddParameter("center_id", model.CenterID);
                    request.AddParameter("new_pin", model.NewPIN);

                    var response = client.ExecuteAsync(request).GetAwaiter().GetResult();

                    // A status of 0 can come from the server or from a local failure, so only msg
                    // tells the two apart.
                    objResponse = JsonConvert.DeserializeObject<SetNewPIN_Response>(response.Content) ?? throw new JsonException(EmptyAnswerMsg);
                }
                else
                {
                    objResponse.status = 0;
                    objResponse.msg = NoInternetMsg;
                }
            }
            catch (Exception ex)
            {
                objResponse.status = 0;
                objResponse.msg = "Error: " + ex.Message;
            }

            return objResponse;
        }

        /*
        *  Add_Patient_MRN
        */
        public static AddPatientMRN_Response AddPatientMRN_ExecuteAPI(AddPatientMRN_Request model)
        {
            AddPatientMRN_Response objResponse = new AddPatientMRN_Response();

            try
            {
                if (InternetChecker.IsInternetAvailable())
                {
                    var options = new RestClientOptions(APIURL)
                    {
                        MaxTimeout = -1,
                    };
                    using var client = new RestClient(options);

                    var request = new RestRequest("", Method.Post);

                    request.AlwaysMultipartFormData = true;

                    request.AddParameter("action", "Add_Patient_MRN");
                    request.AddParameter("technician_id", model.TechnicianID);
                    request.AddParameter("center_id", model.CenterID);
                    // The value is passed through without any check here, so an empty MRN still
                    // reaches the server.
                    request.AddParameter("patient_mrn", model.PatientMRN);

                    var response = client.ExecuteAsync(request).GetAwaiter().GetResult();

                    objResponse = JsonConvert.DeserializeObject<AddPatientMRN_Response>(response.Content) ?? throw new JsonException(EmptyAnswerMsg);
                }
                else
                {
                    objResponse.status = 0;
                    objResponse.msg = NoInternetMsg;
                }
            }
            catch (Exception ex)
            {
                // This prefix marks every exception path, including a null model, whose property
                // access throws inside the try.
                objResponse.status = 0;
                objResponse.msg = "Error: " + ex.Message;
            }

            return objResponse;
        }
    }
}
