/*
 * Turns a table of groups into UserGroup items, counting each group's rows in a second, optional
 * table by group_id, and renders each group as its description plus a localized user count.
 */
using System.Collections.Generic;

namespace GalleRex.BrowserOne.DatabaseSync
{
    public class UserGroupList
    {
        public UserGroupList(PgDataBindingManager syncUsersList, PgDataBindingManager groupList)
        {
            Items = new List<UserGroup>();
            foreach (System.Data.DataRow row in groupList.DataTable.Rows)
            {
                // UserCount is 0 when no sync list is given; otherwise it is the number of sync
                // rows whose group_id matches, so three matches give 3.
                Items.Add(new UserGroup
                              {
                                  Id = (int) row["group_id"],
                                  Description = (string) row["group_description"],
                                  UserCount = syncUsersList != null ? syncUsersList.DataTable.Select("group_id = '" + row["group_id"].ToString() +"'").Length : 0
                              });
            }
        }

        public List<UserGroup> Items { get; private set; }

    }

    public class UserGroup
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int UserCount { get; set; }

        public override string ToString()
        {
            // Counts below 1 show only the description; 1 uses the singular label key, larger
            // counts the plural.
            if (UserCount < 1)
            {
                return string.Format("{0}", Description);
            }
            else
            {
                return string.Format("{0} ({1} {2})", Description, UserCount, Localization.BOLocalization.getInstance().StringManager.GetString(UserCount == 1 ? "lblDbSyncUser" : "lblDbSyncUsers"));
            }
        }
    }
}
