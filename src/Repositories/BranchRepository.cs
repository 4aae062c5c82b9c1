/*
 * Fetches branch records from the web API and maps the returned JSON rows into Branch objects.
 * GetBranches makes two requests: the first reads the pagination total, and the second asks for
 * that many rows per page so the full list arrives in a single page. Exceptions are swallowed and
 * reach callers as a null result.
 */
using Barcode_Printer.Helpers;
using Barcode_Printer.JsonEntities;
using Barcode_Printer.WebService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Barcode_Printer.Repositories
{
    public class BranchRepository : SyncRepository
    {
        /// <summary>
        /// Checked before each request and again after it; a cancelled token makes both methods
        /// return null.
        /// </summary>
        private CancellationToken Ctx;
        /// <summary>
        /// Holds the latest response from GetBranches; the second request overwrites the first.
        /// </summary>
        public RootObject<BranchJson> branches { get; private set; }
        public string LastSuccessSyncDateTime { get; set; }
        public int UpdateCount { get; set; }

        public BranchRepository()
        {
        }

        /// <summary>
        /// Formats APICmdHelper.product with the id and maps the first element of the response's
        /// "values" array into a Branch; a null response, a missing element or a parse error yields
        /// null.
        /// </summary>
        public async Task<Branch> GetProductById(string id)
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();
                var response = await POS_WebService.GetAsyncString(
                            string.Format(APICmdHelper.product, id), Ctx);

                if (Ctx.IsCancellationRequested) return null;

                if (response != null)
                {
                    var jsonResult = JsonConvert.DeserializeObject<BranchJson>(
                            JObject.Parse(response)["values"][0].ToString());

                    return new Branch
                    {
                        Id = jsonResult.id,
                        Name = jsonResult.name,
                        Code = jsonResult.code
                    };
                }
                if (Ctx.IsCancellationRequested) return null;

            }
            catch (Exception)
            {
            }
            return null;
        }

        public async Task<List<Branch>> GetBranches()
        {
            try
            {
                Ctx.ThrowIfCancellationRequested();
                string strUrl = APICmdHelper.branch_list;
                Task<RootObject<BranchJson>> t = PullDataAsync<BranchJson>(strUrl, Ctx);
                List<BranchJson> branchList = new List<BranchJson>();
                List<Branch> branch = new List<Branch>();
                int pagination;

                branches = await t;
               
                if (branches == null || Ctx.IsCancellationRequested) return null;

                // The total from meta.pagination sets the page size for the next request: a total
                // of 37 asks for 37 rows per page, and a total of 0 falls back to 1000.
                pagination = branches?.values.meta.pagination.total ?? 0;

                strUrl = APICmdHelper.branch_list + String.Format(APICmdHelper.per_page_without_pagination, (pagination > 0 ? pagination : 1000));
                branches = await PullDataAsync<BranchJson>(strUrl, Ctx);

                // This runs before the isSuccessful check, so a null values or data here throws
                // and is caught, and the method returns null.
                branchList.AddRange(branches.values.data);

                if (branches.isSuccessful && branches.values != null)
                {
                    foreach (var item in branchList)
                    {
                        Branch obj = new Branch();

                        // A null code leaves Branch.Code at its initial value instead of
                        // overwriting it.
                        if (item.code != null)
                        {
                            obj.Code = item.code;
                        }
                        obj.Id = item.id;
                        obj.Name = item.name;
                        branch.Add(obj);
                    }
                    return branch;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
