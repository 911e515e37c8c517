/*
 * Checks that SetData takes the passed Results and Logs lists as the very instances, while
 * Targets, ListIds with its contents, and JmlInsert stay as they were.
 */
using System.Collections.Generic;
using Obsalin;
using Xunit;

namespace Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataSwapsTheListsAndKeepsTheRest()
        {
            var session = new AppSession("ExpatriatesComEthiopia", "expatriates.com Ethiopia", new AppSettings());
            var targets = session.Targets;
            var ids = session.ListIds;
            session.ListIds.Add("42");
            session.JmlInsert = 3;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();
            session.SetData(results, logs);
            // Assert.Same compares references, so a copy with equal contents would fail.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Same(targets, session.Targets);
            Assert.Same(ids, session.ListIds);
            Assert.Equal(new[] { "42" }, session.ListIds);
            Assert.Equal(3, session.JmlInsert);
        }
    }
}
