/*
 * Checks two things: that AppSession.SetData keeps its lists and stamps the time, and that the
 * FNV-1a string hash gives the expected values.
 */
using System;
using System.Collections.Generic;
using Obsalin.Shared;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataKeepsTheListsAndStampsUtc()
        {
            var session = new AppSession("olx", "OLX", new AppSettings());
            var results = new List<Lead>();
            var logs = new List<Log>();
            session.SetData(results, logs);
            // SetData is expected to keep the very list objects it was given, not copies, and to
            // stamp LastUpdate in UTC.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void Fnv1aHash()
        {
            // Null is expected to hash to 0, while an empty string gives the FNV offset basis
            // because no bytes are mixed into it.
            Assert.Equal(0u, Fnv1aHasher.ComputeStringHash(null));
            Assert.Equal(2166136261u, Fnv1aHasher.ComputeStringHash(""));
            Assert.Equal(0xbf9cf968u, Fnv1aHasher.ComputeStringHash("foobar"));
        }
    }
}
