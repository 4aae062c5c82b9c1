/*
 * Wraps calls to the point-of-sale web service for derived repositories. It can post data and read
 * back a count or a typed payload, fetch one page or a single object, and download every page of a
 * paginated listing. Sync takes a first page the caller has already fetched and asks APICmdHelper
 * for a link to every page from its pagination metadata. It hands those links to
 * DownloadDataAsync, which pulls each page through PullDataAsync, joins the items and collapses
 * duplicates. The single-call helpers turn cancellation, failed status codes and any exception
 * into a default result instead of throwing, so callers test for null or zero; DownloadDataAsync
 * alone rethrows.
 */
using Barcode_Printer.Helpers;
using Barcode_Printer.Interfaces;
using Barcode_Printer.WebService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Barcode_Printer.Repositories
{
    public abstract class SyncRepository : IRepository
    {
        public static CancellationToken CancellationToken;

		/// <summary>
		/// Posts data as JSON and returns the integer at values.count of the response body. It
		/// returns 0 when the call is cancelled, no response comes back, the status is a failure,
		/// values is empty, or anything throws.
		/// </summary>
		public async Task<int> PushDataAsync<T>(string url, T data, CancellationToken ctx) where T : class
		{
			int resultCount = 0;
			try
			{
				HttpResponseMessage response = await POS_WebService.PostAsJsonAsync(url, data, ctx);
				// A cancelled token wins over a response that did arrive, so the count is thrown
				// away and 0 is returned.
				if (ctx.IsCancellationRequested) return 0;
				if (response == null) return resultCount;
				if (response.IsSuccessStatusCode)
				{
					var successResult = JObject.Parse(response.Content.ReadAsStringAsync().Result);
					var v = successResult["values"];
					// An empty values object, for example {"values":{}}, leaves the count at 0. A
					// body with no values key makes v null, and the general catch then returns 0.
					if (v.HasValues)
					{
						var val = v["count"];
						resultCount = val.Value<int>();
					}
				}
				return resultCount;
			}
			catch (OperationCanceledException)
			{
				return resultCount;
			}
			catch (Exception)
			{
				return resultCount;
			}
		}

		/// <summary>
		/// Follows the same POST flow as PushDataAsync but deserializes values.data into T. Any
		/// path that does not reach that deserialization yields null.
		/// </summary>
		public async Task<T> PostDataAsync<T>(string url, object data, CancellationToken ctx) where T : class
        {
            try
            {
                HttpResponseMessage response = await POS_WebService.PostAsJsonAsync(url, data, ctx);
                if (ctx.IsCancellationRequested) return default;
                if (response == null) return default;
                if (response.IsSuccessStatusCode)
                {
                    var successResult = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                    if (successResult["values"].HasValues)
                    {
                        return JsonConvert.DeserializeObject<T>(successResult["values"]["data"].ToString());
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return default;
            }
            catch(Exception)
            {
                return default;
            }
            return default;
        }

        /// <summary>
        /// Fetches one page as RootObject&lt;T&gt; and returns it only when its isSuccessful flag
        /// is true. A false flag, a cancelled token or any exception gives null, and
        /// DownloadDataAsync skips that page.
        /// </summary>
        public virtual async Task<RootObject<T>> PullDataAsync<T>(string url, CancellationToken ctx) where T : class
        {
            try
            {
                var pullResult = await POS_WebService.GetAsyncT<RootObject<T>>(url, ctx);
                if (ctx.IsCancellationRequested) return default;
                if (pullResult.isSuccessful)
                {
                    return pullResult;
                }
            }
            catch (OperationCanceledException) { return default; }
            catch(Exception)
            {
                return default;
            }
            return default;
        }

        /// <summary>
        /// Deserializes the whole values object of the body into T, unlike PostDataAsync, which
        /// reads values.data.
        /// </summary>
        public virtual async Task<T> PullSingleDataAsync<T>(string url, CancellationToken ctx) where T : class
        {
            try
            {
                var pullResult = await POS_WebService.GetAsyncString(url, ctx);
                if (ctx.IsCancellationRequested) return default;
                // A null body from GetAsyncString means nothing was received, so null is returned
                // without parsing.
                if (pullResult != default(string))
                {
                    return JsonConvert.DeserializeObject<T>(JObject.Parse(pullResult)["values"].ToString());
                }
            }
            catch (OperationCanceledException)
            {
                return default;
            }
            catch(Exception)
            {
                return default;
            }
            return default;
        }

        /// <summary>
        /// Returns the raw response body untouched and leaves parsing to the caller. It returns
        /// null on cancellation, on a missing body or on any error.
        /// </summary>
        public virtual async Task<string> PullSingleDataAsync(string url, CancellationToken ctx)
        {
            try
            {
                var pullResult = await POS_WebService.GetAsyncString(url, ctx);
                if (ctx.IsCancellationRequested) return default;
                if (pullResult != default(string))
                {
                    return pullResult;
                }
            }
            catch (OperationCanceledException)
            {
                return default;
            }
            catch(Exception)
            {
                return default;
            }
            return default;
        }
    
        /// <summary>
        /// data is the first page the caller already pulled, and its pagination metadata, with url
        /// as the base, decides which page links are built. The result is every item from those
        /// pages, or null when data is null, cancellation is requested or anything throws.
        /// </summary>
        public async Task<List<T>> Sync<T>(string url, CancellationToken Ctx, RootObject<T> data) where T : class
        {
            List<string> pages = new List<string>();
            try
            {
                // Checked before any request, so a token that is already cancelled returns null
                // with no network traffic.
                Ctx.ThrowIfCancellationRequested();

                if(data != null)
                {
                    pages = APICmdHelper.GetLinksPerPage(data.values.meta.pagination, url);
                    var downloadedData = await DownloadDataAsync<T>(pages, Ctx);

                    if (downloadedData != null || downloadedData.Count != 0)
                    {
                        return downloadedData;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch(Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Pulls each link in order and appends the items of every successful, non-empty page. A
        /// page that fails or comes back empty is skipped and does not stop the run.
        /// </summary>
        public async Task<List<T>> DownloadDataAsync<T>(List<string> links, CancellationToken Ctx) where T : class
        {
                try
                {
                    Ctx.ThrowIfCancellationRequested();

                    List<T> tList = new List<T>();
                    foreach (string link in links)
                    {
                        var result = await PullDataAsync<T>(link, Ctx);
                        if (result != null)
                            if(result.isSuccessful)
                                if (result.values != null)
                                    if(result.values.data.Count > 0)
                                    {
                                        tList.AddRange(result.values.data);
                                    }
                    }

                // GroupBy relies on T's Equals and GetHashCode, so for a class that does not
                // override them only the same object instance counts as a duplicate.
                var duplicates = tList.GroupBy(x => x).Where(x => x.Count() > 1).Select(x => x.Key).ToList();

                if(duplicates.Count() > 0) // has duplicates
                {
                    // Taking each group's key keeps one copy of every distinct item in first-seen
                    // order; for example, items A, B, A become A, B.
                    var data = tList.GroupBy(x => x).Select(x => x.Key).ToList();

                    return data;
                }
                else
                {
                    return tList;
                }                
                }
                catch (OperationCanceledException oce)
                {
                    // Unlike the other helpers this method rethrows, so cancellation and errors
                    // reach Sync, which turns them into null.
                    throw oce;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
        }
    }
}
