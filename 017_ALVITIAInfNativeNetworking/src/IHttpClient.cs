namespace ALVITIA.Inf.Native.Networking
{
    using Newtonsoft.Json;
    using System;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// Http Client based on System.Net.HttpClient
    /// </summary>
    public interface IHttpClient
    {
        #region GET
        /// <summary>
        /// Performs a raw GET async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts/{EmployeeId}/{WeekNumber}[?param1=A&param2=2]"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<TResponse> GetAsync<TResponse>(string pathAndQuery, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw GET async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts/{EmployeeId}/{WeekNumber}[?param1=A&param2=2]"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<ResponseContainer<TResponse>> GetAsyncWithResponseDetails<TResponse>(string pathAndQuery, HttpRequestOptions options = null);
        #endregion GET

        #region DELETE
        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<TResponse> DeleteAsync<TResponse>(string pathAndQuery, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<ResponseContainer<TResponse>> DeleteAsyncWithResponseDetails<TResponse>(string pathAndQuery, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>awaitable Task</returns>
        Task DeleteAsync(string pathAndQuery, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<TResponse> DeleteAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<ResponseContainer<TResponse>> DeleteAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw DELETE async call relative to the domain
        /// </summary>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>awaitable Task</returns>
        Task DeleteAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null);
        #endregion DELETE

        #region POST
        /// <summary>
        /// Performs a raw POST async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<TResponse> PostAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw POST async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<ResponseContainer<TResponse>> PostAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw POST async call relative to the domain
        /// </summary>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>awaitable Task</returns>
        Task PostAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null);
        #endregion POST

        #region PUT
        /// <summary>
        /// Performs a raw PUT async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<TResponse> PutAsync<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw PUT async call relative to the domain
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are response is OK</typeparam>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Response object if successfull. Throws otherwise</returns>
        Task<ResponseContainer<TResponse>> PutAsyncWithResponseDetails<TResponse>(string pathAndQuery, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// Performs a raw PUT async call relative to the domain
        /// </summary>
        /// <param name="pathAndQuery">Path and Query wihtout the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">
        /// Post request body. Client serializes request body to json using extense json format and sets the application/json content type and set utf-8 as content encoding. 
        /// The server must deserialize the json from deflate encoded utf-8 strings and deserialize/construct the DTO .Net object
        /// </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>awaitable Task</returns>
        Task PutAsync(string pathAndQuery, object requestBody, HttpRequestOptions options = null);
        #endregion PUT

        #region Status codes
        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw GET async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are status codes is in range 200-299</typeparam>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts/{EmployeeId}/{WeekNumber}[?param1=A&param2=2]"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Tuple of deserialized response object and status code. Throws exception is status code is >= 400</returns>
        Task<Tuple<TResponse, HttpStatusCode>> GetAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw DELETE async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are status codes is in range 200-299</typeparam>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Tuple of deserialized response object and status code. Throws exception is status code is >= 400</returns>
        Task<Tuple<TResponse, HttpStatusCode>> DeleteAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw DELETE async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>status code if success. Throws exception if >= 400</returns>
        Task<HttpStatusCode> DeleteAsyncWithStatusCode(string absoluteOrRelativeUri, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw POST async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are status codes is in range 200-299</typeparam>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">serializable request body </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>Tuple of deserialized response object and status code. Throws exception is status code is >= 400</returns>
        Task<Tuple<TResponse, HttpStatusCode>> PostAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw POST async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">serializable request body </param>
        /// <param name="options">Options can specify a custom timeout for the call @see <see cref="HttpRequestOptions"/></param>
        /// <returns>status code if success. Throws exception if >= 400</returns>
        Task<HttpStatusCode> PostAsyncWithStatusCode(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw PUT async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <typeparam name="TResponse">Type of response object. Returned when are status codes is in range 200-299</typeparam>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">serializable request body </param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>Tuple of deserialized response object and status code. Throws exception is status code is >= 400</returns>
        Task<Tuple<TResponse, HttpStatusCode>> PutAsyncWithStatusCode<TResponse>(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null);

        /// <summary>
        /// (Deprecated, use WithResponseDetails version) Performs a raw PUT async with status code on success. 
        /// If response code >= 400 Bad Request or 500 Server Error call still throws exception with status code as generic type parameter @see <see cref="HttpClientExceptionWithStatusCode{TStatusCode}"/>
        /// </summary>
        /// <param name="absoluteOrRelativeUri">Path and Query without the domain, i.e. "api/planner/shifts"</param>
        /// <param name="requestBody">serializable request body </param>
        /// <param name="options">Options can specify a custom timeout for the call @see<see cref="HttpRequestOptions"/></param>
        /// <returns>status code if success. Throws exception if >= 400</returns>
        Task<HttpStatusCode> PutAsyncWithStatusCode(string absoluteOrRelativeUri, object requestBody, HttpRequestOptions options = null);
        #endregion Status codes
    }
}
