/*
 * Sixty-three output actions, numbered 508 to 570, each ignore their Tree argument and pass one
 * fixed one-character string to Write. Their void(Tree) signature matches GeneratorDelegate, so
 * each can be held as a generator callback. The characters do not follow the numbering in any
 * character order, so the number alone does not tell which character a method emits; read the
 * body.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    partial class StrConvPs : RecursiveDescentParser
    {
        /// <summary>
        /// Each call makes one Write call with no condition, so calling an action twice writes its
        /// character twice.
        /// </summary>
        public void CC_508(Tree tree)
        {Write("$");
        }

        /// <summary>
        /// The tree argument may be null for any of these actions, since none of them reads it.
        /// </summary>
        public void CC_509(Tree tree)
        {Write("?");
        }

        public void CC_510(Tree tree)
        {Write("k");
        }

        public void CC_511(Tree tree)
        {Write("X");
        }

        public void CC_512(Tree tree)
        {Write("u");
        }

        public void CC_513(Tree tree)
        {Write("q");
        }

        public void CC_514(Tree tree)
        {Write(",");
        }

        public void CC_515(Tree tree)
        {Write("f");
        }

        /// <summary>
        /// Digits are written as strings like every other character here, so Write receives "1" and
        /// never the number 1.
        /// </summary>
        public void CC_516(Tree tree)
        {Write("1");
        }

        public void CC_517(Tree tree)
        {Write("(");
        }

        public void CC_518(Tree tree)
        {Write("h");
        }

        public void CC_519(Tree tree)
        {Write("n");
        }

        public void CC_520(Tree tree)
        {Write("4");
        }

        public void CC_521(Tree tree)
        {Write("@");
        }

        /// <summary>
        /// The backtick written here is easy to confuse with the apostrophe written by CC_551.
        /// </summary>
        public void CC_522(Tree tree)
        {Write("`");
        }

        public void CC_523(Tree tree)
        {Write("Z");
        }

        public void CC_524(Tree tree)
        {Write(":");
        }

        public void CC_525(Tree tree)
        {Write("R");
        }

        public void CC_526(Tree tree)
        {Write("p");
        }

        public void CC_527(Tree tree)
        {Write("D");
        }

        public void CC_528(Tree tree)
        {Write(";");
        }

        public void CC_529(Tree tree)
        {Write("5");
        }

        public void CC_530(Tree tree)
        {Write("8");
        }

        public void CC_531(Tree tree)
        {Write("%");
        }

        public void CC_532(Tree tree)
        {Write("y");
        }

        public void CC_533(Tree tree)
        {Write("-");
        }

        public void CC_534(Tree tree)
        {Write("c");
        }

        public void CC_535(Tree tree)
        {Write("A");
        }

        public void CC_536(Tree tree)
        {Write("H");
        }

        public void CC_537(Tree tree)
        {Write("+");
        }

        public void CC_538(Tree tree)
        {Write("v");
        }

        public void CC_539(Tree tree)
        {Write("P");
        }

        public void CC_540(Tree tree)
        {Write("/");
        }

        public void CC_541(Tree tree)
        {Write("r");
        }

        public void CC_542(Tree tree)
        {Write("<");
        }

        public void CC_543(Tree tree)
        {Write("7");
        }

        public void CC_544(Tree tree)
        {Write("2");
        }

        public void CC_545(Tree tree)
        {Write("i");
        }

        public void CC_546(Tree tree)
        {Write(">");
        }

        public void CC_547(Tree tree)
        {Write("m");
        }

        public void CC_548(Tree tree)
        {Write("I");
        }

        public void CC_549(Tree tree)
        {Write("#");
        }

        public void CC_550(Tree tree)
        {Write("F");
        }

        /// <summary>
        /// A single quote needs no escaping inside a C# double-quoted literal, so this writes
        /// exactly one apostrophe.
        /// </summary>
        public void CC_551(Tree tree)
        {Write("'");
        }

        public void CC_552(Tree tree)
        {Write("&");
        }

        /// <summary>
        /// The string holds a single space, not an empty string, so one character is still written.
        /// </summary>
        public void CC_553(Tree tree)
        {Write(" ");
        }

        public void CC_554(Tree tree)
        {Write("3");
        }

        public void CC_555(Tree tree)
        {Write("O");
        }

        public void CC_556(Tree tree)
        {Write("9");
        }

        public void CC_557(Tree tree)
        {Write("b");
        }

        public void CC_558(Tree tree)
        {Write("V");
        }

        public void CC_559(Tree tree)
        {Write("d");
        }

        public void CC_560(Tree tree)
        {Write("N");
        }

        public void CC_561(Tree tree)
        {Write("g");
        }

        public void CC_562(Tree tree)
        {Write(".");
        }

        public void CC_563(Tree tree)
        {Write("K");
        }

        public void CC_564(Tree tree)
        {Write("x");
        }

        public void CC_565(Tree tree)
        {Write("J");
        }

        public void CC_566(Tree tree)
        {Write("}");
        }

        /// <summary>
        /// The vertical bar is written literally; no action in this range escapes the text it
        /// writes.
        /// </summary>
        public void CC_567(Tree tree)
        {Write("|");
        }

        public void CC_568(Tree tree)
        {Write("~");
        }

        public void CC_569(Tree tree)
        {Write("=");
        }

        /// <summary>
        /// This is the last action in the range; like the rest, it writes exactly one character per
        /// call and keeps no state between calls.
        /// </summary>
        public void CC_570(Tree tree)
        {Write("j");
        }

    }

}
