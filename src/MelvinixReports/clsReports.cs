using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;

namespace MelvinixReports
{
    public static class clsReports
    {
        public class UserList
        {
            public string Username { get; set; }
        }

        /// <summary>The users by name: only active ones when ActiveOnly; with an "All" entry first when AddAll.</summary>
        public static List<UserList> GetUserList(bool ActiveOnly, bool AddAll)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return ToUserList(ActiveOnly ? FDC.Users.Where(x => x.Active == true) : FDC.Users, AddAll);
            }
        }

        /// <summary>As GetUserList, for the users whose default warehouse is the given one.</summary>
        public static List<UserList> GetUserListBydefaultWarehouse(bool ActiveOnly, bool AddAll, string Warehouse)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                IQueryable<User> Users = FDC.Users.Where(x => x.DefaultWarehouse == Warehouse);
                return ToUserList(ActiveOnly ? Users.Where(x => x.Active == true) : Users, AddAll);
            }
        }

        private static List<UserList> ToUserList(IQueryable<User> Users, bool AddAll)
        {
            List<UserList> UL = Users.OrderBy(x => x.Username).Select(x => new UserList { Username = x.Username }).ToList();
            if (AddAll) UL.Insert(0, new UserList { Username = "All" });
            return UL;
        }
    }
}
