/*
 * An exception describing a SQL query that contains unsupported keywords. The two-argument
 * constructor builds its message from the query and keywords and keeps both in properties; the
 * other constructors only pass a message on, leaving Query and NotSupportedSQLKeywords null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intel.SUR.GenericSqlATLSupport
{
    public class NotSupportedSQLQueryKeywordException : Exception
    {
        public string Query { get; protected set; }
        public IEnumerable<string> NotSupportedSQLKeywords { get; protected set; }
        protected static string GetMessage(string query, IEnumerable<string> keywords)
        {
            // Keywords "A" and "B" give "Query contains not supported SQL keywords: A, B. Original
            // Query: " followed by the query; a null keywords sequence makes string.Join throw.
            return "Query contains not supported SQL keywords: " + string.Join(", ", keywords) + ". Original Query: " + query;
        }
        public NotSupportedSQLQueryKeywordException(string query, IEnumerable<string> notSupportedKeywords) : base(GetMessage(query, notSupportedKeywords))
        {
            Query = query;
            // Keeps the caller's sequence itself, so a lazily built one is enumerated again on
            // each read.
            NotSupportedSQLKeywords = notSupportedKeywords;
        }

        public NotSupportedSQLQueryKeywordException(string message) : base(message)
        {
        }

        public NotSupportedSQLQueryKeywordException(string message, Exception innerException) : base(message, innerException)
        { }

        protected NotSupportedSQLQueryKeywordException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }
}
