/*
 * Tests UserGroupList with two PgDataBindingManager queries against PostgreSQL, and the text
 * UserGroup.ToString gives for different user counts.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using GalleRex.BrowserOne.DatabaseSync;
using Xunit;

namespace GalleRex.Tests
{
    public class UserGroupListTests
    {
        // Reads the rows of Data/usergroups.sql, which .ci/run loads into the PostgreSQL it starts.
        [Fact]
        public void CountsTheSyncUsersOfEachGroupReadFromPostgres()
        {
            // Groups are read in group_id order, so Items come in id order. Each row of the users
            // query counts toward the group of its group_id.
            PgDataBindingManager groups = new PgDataBindingManager("SELECT group_id, group_description FROM user_groups ORDER BY group_id");
            PgDataBindingManager users = new PgDataBindingManager("SELECT user_name, group_id FROM sync_users");

            Assert.Equal(new[] { "1 Installers 2", "2 Technicians 1", "3 Guests 0" },
                new UserGroupList(users, groups).Items.Select(g => g.Id + " " + g.Description + " " + g.UserCount));
            // Without a users manager, every group counts zero users.
            Assert.Equal(new[] { 0, 0, 0 }, new UserGroupList(null, groups).Items.Select(g => g.UserCount));
        }

        [Fact]
        public void ShowsTheSingularOrPluralLabelOrOnlyTheDescription()
        {
            // The English .lang file is taken when the culture has none of its own.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture is set here and restored in finally, so later tests keep their
            // culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Zero users give the bare description, one gives the singular label and two give
                // the plural label.
                Assert.Equal("Guests", new UserGroup { Description = "Guests", UserCount = 0 }.ToString());
                Assert.Equal("Technicians (1 user)", new UserGroup { Description = "Technicians", UserCount = 1 }.ToString());
                Assert.Equal("Installers (2 users)", new UserGroup { Description = "Installers", UserCount = 2 }.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
