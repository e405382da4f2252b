/*
 * Converts a string in one of three modes with a StrConvPs parse. Parse wires a fresh InputStream,
 * Tree and one OutputStringStream into the parser, calls the mode's entry rule, runs
 * tree.Generator only on success, and returns the collected text.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    internal class ValueEscConverter
    {
        public string EncodeEsc(string value)
		{
			return Parse(ParserMode.EncodeEsc, value);
		}

        public string Encode(string value)
		{
			return Parse(ParserMode.Encode, value);
		}

        public string Decode(string value)
		{
			return Parse(ParserMode.Decode, value);
		}

		string Parse(ParserMode mode, string value)
		{
			//変換文字列保持オブジェクトを構築
			List<OutputStream> out_list = new List<OutputStream>();
			out_list.Add(new OutputStringStream());

			Tree tree = new Tree();

			//入力文字列オブジェクトを構築
			InputStream input = new InputStream(value);
			// The cursor starts at -1; this moves it onto the first character, or to end of input
			// for an empty string, before parsing begins.
			input.MoveNext();	//需要！

			//解析オブジェクトを構築
			StrConvPs ps = new StrConvPs(input, tree, out_list);
			ps.IgnoreCase = false;


			bool result = true;
			switch (mode)
			{
			case ParserMode.EncodeEsc:
				ps.CC_EncEsc(ref result);
				break;

			case ParserMode.Encode:
				ps.CC_Enc(ref result);
				break;

			case ParserMode.Decode:
				ps.CC_Dec(ref result);
				break;
			}
			if (result)
			{
				tree.Generator(tree);
				ps.Close();
			}
			else
			{
				ps.Close();
			}

			return ((OutputStringStream)out_list[0]).Buffer;
		}

		enum ParserMode
		{
			EncodeEsc	= 0,
			Encode		= 1,
			Decode		= 2,
		}
	}
}
/*End of File*/
