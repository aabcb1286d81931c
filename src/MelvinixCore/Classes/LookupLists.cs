/*
 * Reads branch lookups: every branch code in code order, and the branch code stored on the
 * signed-in user's row.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;

namespace MelvinixCore.Classes
{
    public static class LookupLists
    {
        public class BranchList
        {
            public string BranchCode { get; set; }
        }

        public static List<BranchList> GetBranchList()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Branches.OrderBy(x => x.BranchCode)
                    .Select(x => new BranchList { BranchCode = x.BranchCode }).ToList();
            }
        }

        /// <summary>The branch of the signed-in user (PubClass.PUserName).</summary>
        public static string GetUserDefaultBranchCode()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string UserName = melvinix.PubClass.PUserName;
                // Compares Username with PubClass.PUserName using the database's string
                // comparison. It returns null when no user matches or when that user's BranchCode
                // is null, and the first row when several match.
                return FDC.Users.Where(x => x.Username == UserName).Select(x => x.BranchCode).FirstOrDefault();
            }
        }
    }
}
