// Stands in for the public services portal (ЕПГУ): the server from which the inspectorate receives
// the statements that applicants file there, which cannot be reached here. The portal's statements
// are files in one folder, one statement per file: an XML document of the statement class the
// receiver names, read with XmlSerializer. A statement is delivered once per portal number: the
// receiver tells which numbers it already holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Epgu
{
    /// <summary>
    /// The portal, whose statements wait as *.xml files in a folder.
    /// </summary>
    public class EpguPortal
    {
        private readonly string _folder;

        public EpguPortal(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// The statements (read as T) whose portal number pguId the receiver does not hold yet
        /// (isReceived is false), one per number; a statement without a number is not delivered.
        /// A folder that does not exist holds no statements.
        /// </summary>
        public List<T> ReceiveStatements<T>(Func<T, string> pguId, Func<string, bool> isReceived)
        {
            var statements = new List<T>();
            if (!Directory.Exists(_folder))
                return statements;
            var serializer = new XmlSerializer(typeof(T));
            var numbers = new HashSet<string>();
            foreach (var file in Directory.GetFiles(_folder, "*.xml").OrderBy(x => x))
            {
                T statement;
                using (var stream = File.OpenRead(file))
                    statement = (T)serializer.Deserialize(stream);
                var number = pguId(statement);
                if (!string.IsNullOrEmpty(number) && numbers.Add(number) && !isReceived(number))
                    statements.Add(statement);
            }
            return statements;
        }
    }
}
