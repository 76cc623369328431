/*
 * Checks that each new FentaNex starts with the same default UserGroupName, and that the setter
 * stores any value, null included.
 */
using Xunit;

namespace Tests
{
    public class FentaNexTests
    {
        [Fact]
        public void UserGroupNameStartsAsTheDefaultOnEveryInstanceAndTakesAnyName()
        {
            var userGroup = new FentaNex.FentaNex();
            Assert.Equal("Lakeview Developer Meetup", userGroup.UserGroupName);

            userGroup.UserGroupName = "Como .Net User Group";
            Assert.Equal("Como .Net User Group", userGroup.UserGroupName);
            userGroup.UserGroupName = null;
            Assert.Null(userGroup.UserGroupName);

            // A fresh instance still has the default, so the earlier assignments stayed on the
            // first object only.
            Assert.Equal("Lakeview Developer Meetup", new FentaNex.FentaNex().UserGroupName);
        }
    }
}
