/*
 * Part of a parser class whose constructor adds no setup of its own.
 */
using System.Collections.Generic;

namespace ELLEDEX.Parsers.RecursiveDescentParsers {
    internal partial class StrConvPs : RecursiveDescentParser {

        /// <summary>
        /// Passes src, tree and stream unchanged to the base constructor.
        /// </summary>
        public StrConvPs(InputStream src, Tree tree, List<OutputStream> stream) : base(src, tree, stream) { }
    }
}
