using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Checks T-SQL syntax with the ScriptDom parser.
    /// </summary>
    public class SqlParser
    {
        //Returns null when the text parses, otherwise one message for each syntax error.
        public List<string> Parse(string sqlText)
        {
            IList<ParseError> parseErrors;
            new TSql160Parser(true).Parse(new StringReader(sqlText), out parseErrors);

            if (parseErrors.Count == 0) { return null; }

            List<string> errors = new List<string>();
            foreach (ParseError parseError in parseErrors)
            {
                errors.Add(parseError.Message);
            }
            return errors;
        }
    }
}
