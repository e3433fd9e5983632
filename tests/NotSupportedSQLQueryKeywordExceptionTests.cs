/*
 * Checks both exception constructors: the query-and-keywords form builds the message and rejects
 * null keywords, while the message-and-inner form leaves Query and keywords null.
 */
using System;
using Xunit;

namespace Intel.SUR.GenericSqlATLSupport.Tests
{
    public class NotSupportedSQLQueryKeywordExceptionTests
    {
        [Fact]
        public void ReportsQueryAndKeywords()
        {
            var keywords = new[] { "MERGE", "PIVOT" };
            var e = new NotSupportedSQLQueryKeywordException("SELECT a FROM t", keywords);
            // Keywords are joined by comma and space, then the query follows "Original Query:".
            Assert.Equal("Query contains not supported SQL keywords: MERGE, PIVOT. Original Query: SELECT a FROM t", e.Message);
            Assert.Equal("SELECT a FROM t", e.Query);
            // The keyword array is kept by reference, not copied.
            Assert.Same(keywords, e.NotSupportedSQLKeywords);
            // The cast selects the keyword overload, since a bare null would be ambiguous with the
            // Exception parameter.
            Assert.Throws<ArgumentNullException>(() => new NotSupportedSQLQueryKeywordException("SELECT a FROM t", (string[])null));
        }

        [Fact]
        public void KeepsMessageAndInnerException()
        {
            var inner = new InvalidOperationException();
            var e = new NotSupportedSQLQueryKeywordException("message", inner);
            Assert.Equal("message", e.Message);
            Assert.Same(inner, e.InnerException);
            Assert.Null(e.Query);
            Assert.Null(e.NotSupportedSQLKeywords);
        }
    }
}
