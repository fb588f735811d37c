using CyraTor.Interfaces;
using CyraTor.Integration;
using CyraTor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Collections;
using Newtonsoft.Json;
using System.Linq;
using System.Data.Entity.Design.PluralizationServices;
using System.Globalization;
using System.Net.Http;

namespace CyraTor.Services
{
    /// <summary>
    /// Wraps one REST endpoint for type T. Get(), Get(Guid) and Save(IEnumerable) go through the
    /// generated proxy. Every other call builds its own RestClient from the shared base address and
    /// the auth context's token, practice id and client id.
    /// </summary>
    public class BaseService<T> : IBaseService<T>
    {
        #region Properties
        /// <summary>
        /// The base Proxy allows for access to non-standard end points
        /// </summary>
        private readonly IBaseService<T> _proxy;
        private readonly AuthenticationContext _authenticationContext;
        private readonly string _endpoint;

        /// <summary>
        /// Filters build up for the life of the instance and are never cleared, so every later
        /// GetFiltered call on the same object sends all of them again.
        /// </summary>
        private List<string> _filters = new List<string>();
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for Base Class
        /// </summary>
        /// <param name="authenticationContext">Authentication token</param>
        public BaseService(AuthenticationContext authenticationContext, string endPoint, bool proxy = true)
        {
            // The endpoint name is pluralised with en-us rules. Only the exact name "RollForward"
            // skips this; compound names such as "RollForward/ReportOptions" still pass through
            // the pluraliser.
            var pluralizationService = PluralizationService.CreateService(CultureInfo.GetCultureInfo("en-us"));
            if (endPoint != "RollForward")
            {
                _endpoint = pluralizationService.Pluralize(endPoint);
            }

            else
            {
                _endpoint = endPoint;
            }

            // With proxy set to false, _proxy stays null, so Get(), Get(Guid) and
            // Save(IEnumerable) would throw NullReferenceException on that instance.
            if (proxy)
                _proxy = ServiceProxy.Generate<IBaseService<T>>(authenticationContext, _endpoint);

            _authenticationContext = authenticationContext;
        }
        #endregion

        #region Standard Requests
        /// <summary>
        /// Returns an enumerable of T. This is unfiltered and should be used cautiously.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<T>> Get()
        {
            return await _proxy.Get();
        }

        /// <summary>
        /// Returns a single item based on what is in the DX_CLOUD_DataBase_Values table.
        /// </summary>
        /// <returns></returns>
        public async Task<T> GetSingle()
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };


            return await client.GetAsync<T>(_endpoint);
        }

        /// <summary>
        /// Returns a single item based on what is in the DX_CLOUD_DataBase_Values table.
        /// </summary>
        /// <returns></returns>
        public async Task<T> GetVersion()
        {
            // This request sends no token, practice id or client id, so the endpoint must answer
            // without authentication.
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
            };


            return await client.GetAsync<T>(_endpoint);
        }

        /// <summary>
        /// Returns an enumerable of T. This is unfiltered and should be used cautiously.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<T>> Get(string expand)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };


            // The expand text is appended as given, with no URL encoding.
            return await client.GetAsync<IEnumerable<T>>(_endpoint + "?$expand=" + expand);
        }

        /// <summary>
        /// Gets a single item of the requested type T based on a Guid.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<T> Get(Guid key)
        {
            return await _proxy.Get(key);
        }

        /// <summary>
        /// Uses a filter assigned.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<T>> GetFiltered()
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // Each filter becomes its own $filter parameter; the first gets "?" and later ones get
            // "&". For example, AddFilter("Name","eq","'A'") then AddFilter("Year","gt","2020")
            // gives "?$filter=Name eq 'A'&$filter=Year gt 2020". An empty filter string still adds
            // its separator. With no filters the bare endpoint is requested.
            StringBuilder sb = new StringBuilder();
            foreach (var filter in _filters)
            {
                if (sb.Length == 0)
                    sb.Append("?");
                else
                    sb.Append("&");
                if (!String.IsNullOrEmpty(filter))
                {
                    sb.Append("$filter=" + filter);
                }
            }
            return await client.GetAsync<IEnumerable<T>>(_endpoint + sb.ToString());
        }

        /// <summary>
        /// Uses a filter assigned.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<T>> GetFiltered(string expand)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            StringBuilder sb = new StringBuilder();
            foreach (var filter in _filters)
            {
                if (sb.Length == 0)
                    sb.Append("?");
                else
                    sb.Append("&");
                if (!String.IsNullOrEmpty(filter))
                {
                    sb.Append("$filter=" + filter);
                }
            }
            return await client.GetAsync<IEnumerable<T>>(_endpoint + sb.ToString() + "&$expand=" + expand);
        }
        
        /// <summary>
        /// Gets a single item of the requested type T based on a string key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<T> GetSingle(string key, string expand)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };


            // The key is placed inside literal braces, so key "abc" with expand "Items" gives
            // "endpoint/{abc}?$expand=Items".
            return await client.GetAsync<T>(_endpoint + "/{" + key + "}?$expand=" + expand);
        }

        /// <summary>
        /// Saves a collection of a particular type.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public async Task<IEnumerable<T>> Save(IEnumerable<T> data)
        {
            return await _proxy.Save(data);
        }

        /// <summary>
        /// Saves a collection of a particular type.
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<T>> SaveNoInputValue()
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            
            // Posts an empty string as the body; the server decides what to create or return.
            return await client.PostAsync<IEnumerable<T>>(_endpoint, string.Empty);          
        }

        /// <summary>
        /// Internal Save of a Rolling collection. Rolling is a special collection that is not index by Guids, and has 
        /// some extra properties. As a result, Rolling cannot be put in with the Save IEnumerable function.
        /// </summary>
        /// <param name="rolling">Rolling</param>
        /// <returns></returns>
        internal async Task<T> Save(T rolling)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };

          
            // The single object is posted whole to the endpoint rather than as a collection, so
            // keyless Rolling data can be sent.
            return await client.PostAsync<T>(_endpoint, rolling);
        }

        /// <summary>
        /// Generic post with no return value
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<T> PostNoReturnValue(object request)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };


            return await client.PostAsyncNoReturn<T>(_endpoint, request);
        }

        /// <summary>
        /// Used to make a delete request on the current endpoint
        /// </summary>
        public async void DeleteRequest()
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // StartNew with an async lambda returns a Task wrapping the inner Task. .Result
            // unwraps it, so the await waits for the delete itself to finish.
            await Task.Factory.StartNew(async () =>
            {
                await client.DeleteAsync(_endpoint);
            }, System.Threading.CancellationToken.None, TaskCreationOptions.AttachedToParent, TaskScheduler.Default).Result;            
        }

        /// <summary>
        /// Internal Save of a RollForward collection. RollForward is a special collection that is not index by Guids, and has 
        /// some extra properties. As a result, RollForward cannot be put in with the Save IEnumerable function.
        /// </summary>
        /// <param name="rolling">Rolling</param>
        /// <returns></returns>
        internal async Task<T> Save(RollForwardParameters rolling)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            
            // Posts the roll-forward parameters and deserialises the reply as T. RollForwardWorker
            // uses T = Client here.
            return await client.PostAsync<T>(_endpoint, rolling);
        }

        /// <summary>
        /// Used to delete records based on the PKId on the item being
        /// handled.
        /// e.g. ClientId
        /// </summary>
        /// <returns></returns>
        public async Task<T> Delete()
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            
            return await client.DeleteAsync<T>(_endpoint);
        }

        public async Task<T> DeleteKeys(List<Guid> keys)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // Keys are joined with commas, e.g. two Guids give "g1,g2". An empty list sends an
            // empty string to "endpoint/keys".
            var keyString = string.Empty;
            foreach (var id in keys)
            {
                keyString = keyString + id.ToString() + ",";
            }
            keyString = keyString.TrimEnd(',');
            return await client.DeleteAsync<T>(_endpoint + "/keys", keyString);
        }

        public async Task<T> DeleteKeys(List<string> keys)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // Same joining as the Guid overload; the strings are sent as given, with no trimming
            // or checks.
            var keyString = string.Empty;
            foreach (var id in keys)
            {
                keyString = keyString + id + ",";
            }
            keyString = keyString.TrimEnd(',');
            return await client.DeleteAsync<T>(_endpoint + "/keys", keyString);
        }

        /// <summary>
        /// Used to make a delete request on the current endpoint with a body
        /// </summary>
        public async void DeleteRequest(object item)
        {
            RestClient client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };            
            // Here the outer task is awaited without unwrapping, so this await ends once the
            // lambda reaches its first await, not when the delete completes.
            await Task.Factory.StartNew(async () =>
            {
                await client.DeleteAsync(_endpoint, item);
            }, System.Threading.CancellationToken.None, TaskCreationOptions.AttachedToParent, TaskScheduler.Default);
        }

        /// <summary>
        /// Clears a selected value used for updates to the dx_client & dx_practice databases
        /// </summary>
        /// <returns></returns>
        public async Task<T> Clear()
        {
            var client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // Targets the fixed "ClearCurrent" action under the endpoint, using the HTTP DELETE
            // verb.
            return await client.DeleteAsync<T>(_endpoint + "/ClearCurrent");
        }
        #endregion

        #region Filters
        /// <summary>
        /// Adds a requested filter
        /// </summary>
        /// <param name="field"></param>
        /// <param name="filter"></param>
        /// <param name="value"></param>
        public void AddFilter(string field, string filter, string value)
        {
            // The parts are joined with single spaces and used verbatim. Quoting string values,
            // e.g. "'A'", is up to the caller.
            _filters.Add(field + " " + filter + " " + value);
        }

        /// <summary>
        /// Gets the current single instance of a model stored in the database
        /// </summary>
        /// <returns></returns>
        public async Task<T> GetCurrent()
        {
            var client = new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
            // Targets the fixed "GetCurrent" action under the endpoint.
            return await client.GetAsync<T>(_endpoint + "/GetCurrent");
        }
        #endregion
    }
}
