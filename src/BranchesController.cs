/*
 * Loads store branches either by querying the branch table through MySqlFunction or from the
 * branch repository, and caches the repository results by Id in branchList. GetData builds an
 * optional WHERE clause from a dictionary of column filters and maps each row into a bindable
 * Branches list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Barcode_Printer
{
    [Serializable]
    public class Branch
    {
        public long Id { get; set; }
        public long PrefixNumber { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }

        public Branch() : this(0, 0, "", "") { }

        public Branch(long id, long prefixNumber, string name, string code)
        {
            this.Id = id;
            this.PrefixNumber = prefixNumber;
            this.Name = name;
            this.Code = code;
        }

        /// <summary>
        /// True only for the branch whose Id is 10.
        /// </summary>
        public bool IsMainBranch
        {
            get
            {
                return this.Id == 10;
            }
        }
    }

    /// <summary>
    /// A BindingList raises list-change events, so Windows Forms controls bound to it refresh as
    /// branches are added.
    /// </summary>
    [Serializable]
    public class Branches : BindingList<Branch> { }

    public static class BranchesController
    {
        static Repositories.BranchRepository repo;
        public static Dictionary<long, Branch> branchList;

        public static Branches GetData()
        {
            return GetData(new Dictionary<string, object>());
        }

        public static Branches GetData(Dictionary<string, object> dictionary)
        {
            SqlParameters parameters = new SqlParameters();
            string strParm = "";

            foreach (string key in dictionary.Keys)
            {
                // Each key is written into the SQL text as both the column name and the parameter
                // name.
                strParm += " AND `" + key + "` = @" + key;
                parameters.Add(new SqlParameter(key, dictionary[key]));
            }

            if (strParm.Length > 0)
            {
                // Removes the leading " AND " (five characters), so a single filter on code ends
                // up as WHERE followed by the code = @code condition, and two filters keep one AND
                // between them.
                strParm = strParm.Remove(0, 5);
                strParm =
    @"WHERE
                    " + strParm;
            }

            DataTable dt = MySqlFunction.GetDataTable(
@"SELECT
                    `wid` AS 'Id',
                    `prefixnumber` AS 'Prefix Number',
                    `name` AS 'Name',
                    `code` AS 'Code'
                FROM
                    `branch`
                " + strParm, parameters);
            // A null table is passed on as null, while no rows give an empty list, so callers can
            // tell a failed query from no match.
            if (dt == null) { return null; }
            if (dt.Rows.Count <= 0) { return new Branches(); }

            Branches branches = new Branches();

            foreach (DataRow row in dt.Rows)
            {
                Branch branch = new Branch();

                // These column names must match the aliases in the SELECT above.
                branch.Id = Convert.ToInt64(row["Id"]);
                branch.PrefixNumber = Convert.ToInt64(row["Prefix Number"]);
                branch.Name = row["Name"].ToString();
                branch.Code = row["Code"].ToString();

                branches.Add(branch);
            }

            return branches;
        }

        public static async Task<List<Branch>> GetBranches()
        {
            repo = new Repositories.BranchRepository();

            var result = await repo.GetBranches();
            if (result == null) { return null; }

            var resultRepo = result.Select(b => new Branch
            {
                Code = b.Code,
                Id = b.Id,
                Name = b.Name,
                PrefixNumber = b.Id
            }).ToList();

            // Rebuilt on every call, and Dictionary.Add throws if the repository returns two
            // branches with the same Id.
            branchList = new Dictionary<long, Branch>();
            foreach (Branch obj in resultRepo)
            {
                branchList.Add(obj.Id, obj);
            }

            return resultRepo;
        }
    }
}
