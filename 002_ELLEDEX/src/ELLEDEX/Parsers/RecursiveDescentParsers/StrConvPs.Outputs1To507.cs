/*
 * Maps a numeric index to one fixed piece of text: each CC_n method passes a single string literal
 * to Write and returns, and it never reads its Tree argument. All 507 methods have the same
 * void(Tree) shape, so a caller holding any of them can swap it for another without changing the
 * call. The literals form runs of 95 methods. CC_96–CC_190 repeat CC_1–CC_95 in the same order,
 * and CC_286–CC_380 repeat CC_191–CC_285. CC_476–CC_507 repeat only the first 32 entries of
 * CC_381–CC_475. Nothing here holds state, so the methods can be called in any order and any
 * number of times.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
  partial class StrConvPs: RecursiveDescentParser
  {
    /// <summary>
    /// CC_1 opens the first run, CC_1 through CC_95. Counting its literals shows 26 lowercase
    /// letters, 26 uppercase letters, 10 digits and 33 other symbols including the space. That
    /// makes each of the 95 printable ASCII characters appear exactly once, in the order these
    /// methods list them. The tree parameter is accepted only so the signature matches the rest;
    /// passing null makes no difference to the output here.
    /// </summary>
    public void CC_1(Tree tree)
    {
      // The backtick is written as a plain one-character literal, because C# needs no escape for
      // it inside a regular string.
      Write("`");
    }
    public void CC_2(Tree tree)
    {
      Write("J");
    }
    public void CC_3(Tree tree)
    {
      Write("n");
    }
    public void CC_4(Tree tree)
    {
      Write("2");
    }
    public void CC_5(Tree tree)
    {
      Write("5");
    }
    public void CC_6(Tree tree)
    {
      Write("i");
    }
    public void CC_7(Tree tree)
    {
      Write("e");
    }
    public void CC_8(Tree tree)
    {
      Write("=");
    }
    public void CC_9(Tree tree)
    {
      Write("D");
    }
    public void CC_10(Tree tree)
    {
      Write("O");
    }
    public void CC_11(Tree tree)
    {
      Write("0");
    }
    public void CC_12(Tree tree)
    {
      Write("!");
    }
    public void CC_13(Tree tree)
    {
      Write("_");
    }
    public void CC_14(Tree tree)
    {
      Write("m");
    }
    public void CC_15(Tree tree)
    {
      Write("G");
    }
    public void CC_16(Tree tree)
    {
      Write("|");
    }
    public void CC_17(Tree tree)
    {
      Write("l");
    }
    public void CC_18(Tree tree)
    {
      Write("r");
    }
    public void CC_19(Tree tree)
    {
      Write("o");
    }
    public void CC_20(Tree tree)
    {
      Write("L");
    }
    public void CC_21(Tree tree)
    {
      // CC_21 writes the digit nine. Digits in this run are not in numeric order: the first five
      // digits reached are 2 (CC_4), 5 (CC_5), 0 (CC_11), 9 (CC_21) and 8 (CC_27). Code that
      // relies on the index order matching character order would get the wrong text.
      Write("9");
    }
    public void CC_22(Tree tree)
    {
      Write("~");
    }
    public void CC_23(Tree tree)
    {
      Write("V");
    }
    public void CC_24(Tree tree)
    {
      Write("-");
    }
    public void CC_25(Tree tree)
    {
      Write("c");
    }
    public void CC_26(Tree tree)
    {
      Write("$");
    }
    public void CC_27(Tree tree)
    {
      Write("8");
    }
    public void CC_28(Tree tree)
    {
      Write("/");
    }
    public void CC_29(Tree tree)
    {
      Write("(");
    }
    public void CC_30(Tree tree)
    {
      Write("B");
    }
    public void CC_31(Tree tree)
    {
      Write("k");
    }
    public void CC_32(Tree tree)
    {
      Write("y");
    }
    public void CC_33(Tree tree)
    {
      Write("]");
    }
    public void CC_34(Tree tree)
    {
      Write("H");
    }
    public void CC_35(Tree tree)
    {
      Write("w");
    }
    public void CC_36(Tree tree)
    {
      Write("I");
    }
    public void CC_37(Tree tree)
    {
      Write("F");
    }
    public void CC_38(Tree tree)
    {
      Write("K");
    }
    public void CC_39(Tree tree)
    {
      Write("g");
    }
    public void CC_40(Tree tree)
    {
      Write(".");
    }
    public void CC_41(Tree tree)
    {
      Write("E");
    }
    public void CC_42(Tree tree)
    {
      Write("@");
    }
    public void CC_43(Tree tree)
    {
      Write("T");
    }
    public void CC_44(Tree tree)
    {
      Write("3");
    }
    public void CC_45(Tree tree)
    {
      Write("1");
    }
    public void CC_46(Tree tree)
    {
      Write("%");
    }
    public void CC_47(Tree tree)
    {
      Write("t");
    }
    public void CC_48(Tree tree)
    {
      Write("s");
    }
    public void CC_49(Tree tree)
    {
      Write("^");
    }
    /// <summary>
    /// CC_50 writes exactly one backslash: the literal "\\" is a C# escape sequence that yields a
    /// single character. Compare CC_199 and CC_294, whose doubled escape yields two backslashes, so
    /// these entries do not all produce the same output length.
    /// </summary>
    public void CC_50(Tree tree)
    {
      Write("\\");
    }
    public void CC_51(Tree tree)
    {
      Write("v");
    }
    public void CC_52(Tree tree)
    {
      Write("+");
    }
    public void CC_53(Tree tree)
    {
      Write("u");
    }
    public void CC_54(Tree tree)
    {
      Write("7");
    }
    public void CC_55(Tree tree)
    {
      Write("x");
    }
    /// <summary>
    /// The literal "\"" is the escape for one double-quote character, so CC_56 emits a
    /// one-character string. CC_246 and CC_341 instead write a backslash followed by a quote.
    /// </summary>
    public void CC_56(Tree tree)
    {
      Write("\"");
    }
    public void CC_57(Tree tree)
    {
      Write(":");
    }
    public void CC_58(Tree tree)
    {
      Write("d");
    }
    public void CC_59(Tree tree)
    {
      Write(",");
    }
    public void CC_60(Tree tree)
    {
      Write("R");
    }
    public void CC_61(Tree tree)
    {
      Write("*");
    }
    public void CC_62(Tree tree)
    {
      Write("6");
    }
    public void CC_63(Tree tree)
    {
      Write("A");
    }
    public void CC_64(Tree tree)
    {
      Write("P");
    }
    public void CC_65(Tree tree)
    {
      Write("&");
    }
    public void CC_66(Tree tree)
    {
      Write("Q");
    }
    /// <summary>
    /// CC_67 writes a single space, the only whitespace character in the first run. If output is
    /// trimmed after writing, a space emitted at the start or end would be lost, while other
    /// entries would survive.
    /// </summary>
    public void CC_67(Tree tree)
    {
      Write(" ");
    }
    public void CC_68(Tree tree)
    {
      Write("}");
    }
    public void CC_69(Tree tree)
    {
      Write(";");
    }
    public void CC_70(Tree tree)
    {
      Write("M");
    }
    public void CC_71(Tree tree)
    {
      Write("#");
    }
    public void CC_72(Tree tree)
    {
      Write("U");
    }
    public void CC_73(Tree tree)
    {
      Write("N");
    }
    public void CC_74(Tree tree)
    {
      Write("W");
    }
    public void CC_75(Tree tree)
    {
      Write("a");
    }
    public void CC_76(Tree tree)
    {
      Write(">");
    }
    public void CC_77(Tree tree)
    {
      Write("Y");
    }
    public void CC_78(Tree tree)
    {
      Write("Z");
    }
    public void CC_79(Tree tree)
    {
      Write("z");
    }
    public void CC_80(Tree tree)
    {
      Write("j");
    }
    public void CC_81(Tree tree)
    {
      Write("?");
    }
    public void CC_82(Tree tree)
    {
      Write("f");
    }
    public void CC_83(Tree tree)
    {
      Write("S");
    }
    public void CC_84(Tree tree)
    {
      Write("C");
    }
    public void CC_85(Tree tree)
    {
      Write("X");
    }
    public void CC_86(Tree tree)
    {
      Write("p");
    }
    public void CC_87(Tree tree)
    {
      Write(")");
    }
    public void CC_88(Tree tree)
    {
      Write("[");
    }
    public void CC_89(Tree tree)
    {
      Write("b");
    }
    public void CC_90(Tree tree)
    {
      Write("4");
    }
    public void CC_91(Tree tree)
    {
      Write("q");
    }
    public void CC_92(Tree tree)
    {
      Write("h");
    }
    public void CC_93(Tree tree)
    {
      Write("'");
    }
    public void CC_94(Tree tree)
    {
      Write("<");
    }
    /// <summary>
    /// CC_95 writes the opening brace and ends the first run. The next method, CC_96, starts the
    /// copy over again from the backtick.
    /// </summary>
    public void CC_95(Tree tree)
    {
      Write("{");
    }
    /// <summary>
    /// CC_96 starts the second run, which repeats the first run at an offset of 95. For each n from
    /// 1 to 95, CC_(n+95) writes the same text as CC_n; for example, CC_96 and CC_1 both write the
    /// backtick, and CC_190 and CC_95 both write the opening brace. The pairs match only because
    /// both literals are written out. Editing one method leaves its twin unchanged.
    /// </summary>
    public void CC_96(Tree tree)
    {
      Write("`");
    }
    public void CC_97(Tree tree)
    {
      Write("J");
    }
    public void CC_98(Tree tree)
    {
      Write("n");
    }
    public void CC_99(Tree tree)
    {
      Write("2");
    }
    public void CC_100(Tree tree)
    {
      Write("5");
    }
    public void CC_101(Tree tree)
    {
      Write("i");
    }
    public void CC_102(Tree tree)
    {
      Write("e");
    }
    public void CC_103(Tree tree)
    {
      Write("=");
    }
    public void CC_104(Tree tree)
    {
      Write("D");
    }
    public void CC_105(Tree tree)
    {
      Write("O");
    }
    public void CC_106(Tree tree)
    {
      Write("0");
    }
    public void CC_107(Tree tree)
    {
      Write("!");
    }
    public void CC_108(Tree tree)
    {
      Write("_");
    }
    public void CC_109(Tree tree)
    {
      Write("m");
    }
    public void CC_110(Tree tree)
    {
      Write("G");
    }
    public void CC_111(Tree tree)
    {
      Write("|");
    }
    public void CC_112(Tree tree)
    {
      Write("l");
    }
    public void CC_113(Tree tree)
    {
      Write("r");
    }
    public void CC_114(Tree tree)
    {
      Write("o");
    }
    public void CC_115(Tree tree)
    {
      Write("L");
    }
    public void CC_116(Tree tree)
    {
      Write("9");
    }
    public void CC_117(Tree tree)
    {
      Write("~");
    }
    public void CC_118(Tree tree)
    {
      Write("V");
    }
    public void CC_119(Tree tree)
    {
      Write("-");
    }
    public void CC_120(Tree tree)
    {
      Write("c");
    }
    /// <summary>
    /// Worked offset: CC_121 minus 95 gives CC_26, and both write the dollar sign. The same
    /// subtraction finds the twin of any method from CC_96 to CC_190.
    /// </summary>
    public void CC_121(Tree tree)
    {
      Write("$");
    }
    public void CC_122(Tree tree)
    {
      Write("8");
    }
    public void CC_123(Tree tree)
    {
      Write("/");
    }
    public void CC_124(Tree tree)
    {
      Write("(");
    }
    public void CC_125(Tree tree)
    {
      Write("B");
    }
    public void CC_126(Tree tree)
    {
      Write("k");
    }
    public void CC_127(Tree tree)
    {
      Write("y");
    }
    public void CC_128(Tree tree)
    {
      Write("]");
    }
    public void CC_129(Tree tree)
    {
      Write("H");
    }
    public void CC_130(Tree tree)
    {
      Write("w");
    }
    public void CC_131(Tree tree)
    {
      Write("I");
    }
    public void CC_132(Tree tree)
    {
      Write("F");
    }
    public void CC_133(Tree tree)
    {
      Write("K");
    }
    public void CC_134(Tree tree)
    {
      Write("g");
    }
    public void CC_135(Tree tree)
    {
      Write(".");
    }
    public void CC_136(Tree tree)
    {
      Write("E");
    }
    public void CC_137(Tree tree)
    {
      Write("@");
    }
    public void CC_138(Tree tree)
    {
      Write("T");
    }
    public void CC_139(Tree tree)
    {
      Write("3");
    }
    public void CC_140(Tree tree)
    {
      Write("1");
    }
    public void CC_141(Tree tree)
    {
      Write("%");
    }
    public void CC_142(Tree tree)
    {
      Write("t");
    }
    public void CC_143(Tree tree)
    {
      Write("s");
    }
    public void CC_144(Tree tree)
    {
      Write("^");
    }
    /// <summary>
    /// CC_145 is the twin of CC_50 (145 − 95 = 50) and likewise writes one backslash. The literal
    /// "\\" yields a single character.
    /// </summary>
    public void CC_145(Tree tree)
    {
      Write("\\");
    }
    public void CC_146(Tree tree)
    {
      Write("v");
    }
    public void CC_147(Tree tree)
    {
      Write("+");
    }
    public void CC_148(Tree tree)
    {
      Write("u");
    }
    public void CC_149(Tree tree)
    {
      Write("7");
    }
    public void CC_150(Tree tree)
    {
      Write("x");
    }
    /// <summary>
    /// CC_151 matches CC_56 and writes a lone double quote. The "\"" escape produces one character.
    /// </summary>
    public void CC_151(Tree tree)
    {
      Write("\"");
    }
    public void CC_152(Tree tree)
    {
      Write(":");
    }
    public void CC_153(Tree tree)
    {
      Write("d");
    }
    public void CC_154(Tree tree)
    {
      Write(",");
    }
    public void CC_155(Tree tree)
    {
      Write("R");
    }
    public void CC_156(Tree tree)
    {
      Write("*");
    }
    public void CC_157(Tree tree)
    {
      Write("6");
    }
    public void CC_158(Tree tree)
    {
      Write("A");
    }
    public void CC_159(Tree tree)
    {
      Write("P");
    }
    public void CC_160(Tree tree)
    {
      Write("&");
    }
    public void CC_161(Tree tree)
    {
      Write("Q");
    }
    /// <summary>
    /// CC_162 is the second run's single space and mirrors CC_67, because 162 − 95 = 67.
    /// </summary>
    public void CC_162(Tree tree)
    {
      Write(" ");
    }
    public void CC_163(Tree tree)
    {
      Write("}");
    }
    public void CC_164(Tree tree)
    {
      Write(";");
    }
    public void CC_165(Tree tree)
    {
      Write("M");
    }
    public void CC_166(Tree tree)
    {
      Write("#");
    }
    public void CC_167(Tree tree)
    {
      Write("U");
    }
    public void CC_168(Tree tree)
    {
      Write("N");
    }
    public void CC_169(Tree tree)
    {
      Write("W");
    }
    public void CC_170(Tree tree)
    {
      Write("a");
    }
    public void CC_171(Tree tree)
    {
      Write(">");
    }
    public void CC_172(Tree tree)
    {
      Write("Y");
    }
    public void CC_173(Tree tree)
    {
      Write("Z");
    }
    public void CC_174(Tree tree)
    {
      Write("z");
    }
    public void CC_175(Tree tree)
    {
      Write("j");
    }
    public void CC_176(Tree tree)
    {
      Write("?");
    }
    public void CC_177(Tree tree)
    {
      Write("f");
    }
    public void CC_178(Tree tree)
    {
      Write("S");
    }
    public void CC_179(Tree tree)
    {
      Write("C");
    }
    public void CC_180(Tree tree)
    {
      Write("X");
    }
    public void CC_181(Tree tree)
    {
      Write("p");
    }
    public void CC_182(Tree tree)
    {
      Write(")");
    }
    public void CC_183(Tree tree)
    {
      Write("[");
    }
    public void CC_184(Tree tree)
    {
      Write("b");
    }
    public void CC_185(Tree tree)
    {
      Write("4");
    }
    public void CC_186(Tree tree)
    {
      Write("q");
    }
    public void CC_187(Tree tree)
    {
      Write("h");
    }
    public void CC_188(Tree tree)
    {
      Write("'");
    }
    public void CC_189(Tree tree)
    {
      Write("<");
    }
    public void CC_190(Tree tree)
    {
      // CC_190 ends the second run with the opening brace, matching CC_95. From CC_191 on, the
      // index-to-character pairing no longer follows the first two runs.
      Write("{");
    }
    /// <summary>
    /// CC_191 opens the third run, CC_191 through CC_285, in a different order. It begins with the
    /// hash, at sign, percent sign, vertical bar, space and backtick. The index of a character here
    /// tells nothing about its index in the first run; for example, "#" is CC_71 there but CC_191
    /// here.
    /// </summary>
    public void CC_191(Tree tree)
    {
      Write("#");
    }
    public void CC_192(Tree tree)
    {
      Write("@");
    }
    public void CC_193(Tree tree)
    {
      Write("%");
    }
    public void CC_194(Tree tree)
    {
      Write("|");
    }
    public void CC_195(Tree tree)
    {
      Write(" ");
    }
    public void CC_196(Tree tree)
    {
      Write("`");
    }
    public void CC_197(Tree tree)
    {
      Write("k");
    }
    public void CC_198(Tree tree)
    {
      Write("p");
    }
    /// <summary>
    /// CC_199 writes two characters: the literal "\\\\" holds two escape sequences, each producing
    /// one backslash. This contrasts with the single backslash from CC_50, CC_145, CC_396 and
    /// CC_491, so output built from these methods can be one character longer than the number of
    /// calls made.
    /// </summary>
    public void CC_199(Tree tree)
    {
      Write("\\\\");
    }
    public void CC_200(Tree tree)
    {
      Write("d");
    }
    public void CC_201(Tree tree)
    {
      Write("l");
    }
    public void CC_202(Tree tree)
    {
      Write("j");
    }
    public void CC_203(Tree tree)
    {
      Write("E");
    }
    public void CC_204(Tree tree)
    {
      Write("=");
    }
    public void CC_205(Tree tree)
    {
      Write("o");
    }
    public void CC_206(Tree tree)
    {
      Write("Q");
    }
    public void CC_207(Tree tree)
    {
      Write("6");
    }
    public void CC_208(Tree tree)
    {
      Write("N");
    }
    public void CC_209(Tree tree)
    {
      Write(">");
    }
    public void CC_210(Tree tree)
    {
      Write("0");
    }
    public void CC_211(Tree tree)
    {
      Write("{");
    }
    public void CC_212(Tree tree)
    {
      Write("<");
    }
    public void CC_213(Tree tree)
    {
      Write("}");
    }
    public void CC_214(Tree tree)
    {
      Write("F");
    }
    public void CC_215(Tree tree)
    {
      Write("8");
    }
    public void CC_216(Tree tree)
    {
      Write("?");
    }
    public void CC_217(Tree tree)
    {
      Write("O");
    }
    public void CC_218(Tree tree)
    {
      Write("z");
    }
    public void CC_219(Tree tree)
    {
      Write("A");
    }
    public void CC_220(Tree tree)
    {
      Write("c");
    }
    public void CC_221(Tree tree)
    {
      Write("*");
    }
    public void CC_222(Tree tree)
    {
      Write("X");
    }
    public void CC_223(Tree tree)
    {
      Write("t");
    }
    public void CC_224(Tree tree)
    {
      Write("v");
    }
    public void CC_225(Tree tree)
    {
      Write("D");
    }
    public void CC_226(Tree tree)
    {
      Write("b");
    }
    public void CC_227(Tree tree)
    {
      Write("P");
    }
    public void CC_228(Tree tree)
    {
      Write("[");
    }
    public void CC_229(Tree tree)
    {
      Write("Y");
    }
    public void CC_230(Tree tree)
    {
      Write("I");
    }
    public void CC_231(Tree tree)
    {
      Write("2");
    }
    public void CC_232(Tree tree)
    {
      Write("h");
    }
    public void CC_233(Tree tree)
    {
      Write("u");
    }
    public void CC_234(Tree tree)
    {
      Write("n");
    }
    public void CC_235(Tree tree)
    {
      Write("m");
    }
    public void CC_236(Tree tree)
    {
      Write("w");
    }
    public void CC_237(Tree tree)
    {
      Write("a");
    }
    public void CC_238(Tree tree)
    {
      Write("U");
    }
    public void CC_239(Tree tree)
    {
      Write("-");
    }
    public void CC_240(Tree tree)
    {
      Write("B");
    }
    public void CC_241(Tree tree)
    {
      Write("L");
    }
    public void CC_242(Tree tree)
    {
      Write("y");
    }
    public void CC_243(Tree tree)
    {
      Write("g");
    }
    public void CC_244(Tree tree)
    {
      Write("r");
    }
    public void CC_245(Tree tree)
    {
      Write(";");
    }
    /// <summary>
    /// CC_246 writes two characters, a backslash and then a double quote: "\\\"" is the escape for
    /// a backslash followed by the escape for a quote. CC_56, CC_151, CC_408 and CC_503 instead
    /// write the quote alone.
    /// </summary>
    public void CC_246(Tree tree)
    {
      Write("\\\"");
    }
    public void CC_247(Tree tree)
    {
      Write("G");
    }
    public void CC_248(Tree tree)
    {
      Write("!");
    }
    public void CC_249(Tree tree)
    {
      Write("V");
    }
    public void CC_250(Tree tree)
    {
      Write("M");
    }
    public void CC_251(Tree tree)
    {
      Write("1");
    }
    public void CC_252(Tree tree)
    {
      Write("i");
    }
    public void CC_253(Tree tree)
    {
      Write("9");
    }
    public void CC_254(Tree tree)
    {
      Write("R");
    }
    public void CC_255(Tree tree)
    {
      Write("e");
    }
    public void CC_256(Tree tree)
    {
      Write("(");
    }
    public void CC_257(Tree tree)
    {
      Write("~");
    }
    public void CC_258(Tree tree)
    {
      // CC_258 writes the closing parenthesis right after CC_257's tilde, two entries after
      // CC_256's opening parenthesis. The parentheses are not adjacent in this run, unlike any
      // pairing a reader might expect.
      Write(")");
    }
    public void CC_259(Tree tree)
    {
      Write("^");
    }
    public void CC_260(Tree tree)
    {
      Write("q");
    }
    public void CC_261(Tree tree)
    {
      Write("7");
    }
    public void CC_262(Tree tree)
    {
      Write("_");
    }
    public void CC_263(Tree tree)
    {
      Write("+");
    }
    public void CC_264(Tree tree)
    {
      Write(",");
    }
    public void CC_265(Tree tree)
    {
      Write("5");
    }
    public void CC_266(Tree tree)
    {
      Write("S");
    }
    public void CC_267(Tree tree)
    {
      Write("s");
    }
    public void CC_268(Tree tree)
    {
      Write("&");
    }
    public void CC_269(Tree tree)
    {
      Write(".");
    }
    public void CC_270(Tree tree)
    {
      Write("C");
    }
    public void CC_271(Tree tree)
    {
      Write("T");
    }
    public void CC_272(Tree tree)
    {
      Write("J");
    }
    public void CC_273(Tree tree)
    {
      Write("W");
    }
    public void CC_274(Tree tree)
    {
      Write("f");
    }
    public void CC_275(Tree tree)
    {
      Write("H");
    }
    public void CC_276(Tree tree)
    {
      Write("'");
    }
    public void CC_277(Tree tree)
    {
      Write("$");
    }
    public void CC_278(Tree tree)
    {
      Write("4");
    }
    public void CC_279(Tree tree)
    {
      Write("K");
    }
    public void CC_280(Tree tree)
    {
      Write("Z");
    }
    public void CC_281(Tree tree)
    {
      Write("3");
    }
    public void CC_282(Tree tree)
    {
      Write("x");
    }
    public void CC_283(Tree tree)
    {
      Write("]");
    }
    public void CC_284(Tree tree)
    {
      Write("/");
    }
    public void CC_285(Tree tree)
    {
      Write(":");
    }
    /// <summary>
    /// CC_286 starts the fourth run, which repeats the third at an offset of 95. For each n from
    /// 191 to 285, CC_(n+95) writes the same text as CC_n; for example, CC_286 and CC_191 both
    /// write "#", and CC_380 and CC_285 both write ":".
    /// </summary>
    public void CC_286(Tree tree)
    {
      Write("#");
    }
    public void CC_287(Tree tree)
    {
      Write("@");
    }
    public void CC_288(Tree tree)
    {
      Write("%");
    }
    public void CC_289(Tree tree)
    {
      Write("|");
    }
    public void CC_290(Tree tree)
    {
      // CC_290 is the space of the fourth run and mirrors CC_195 (290 − 95 = 195).
      Write(" ");
    }
    public void CC_291(Tree tree)
    {
      Write("`");
    }
    public void CC_292(Tree tree)
    {
      Write("k");
    }
    public void CC_293(Tree tree)
    {
      Write("p");
    }
    /// <summary>
    /// CC_294 is the twin of CC_199 and writes the same two-backslash output. Any length arithmetic
    /// that accounts for CC_199 must treat this entry the same way.
    /// </summary>
    public void CC_294(Tree tree)
    {
      Write("\\\\");
    }
    public void CC_295(Tree tree)
    {
      Write("d");
    }
    public void CC_296(Tree tree)
    {
      Write("l");
    }
    public void CC_297(Tree tree)
    {
      Write("j");
    }
    public void CC_298(Tree tree)
    {
      Write("E");
    }
    public void CC_299(Tree tree)
    {
      Write("=");
    }
    public void CC_300(Tree tree)
    {
      Write("o");
    }
    public void CC_301(Tree tree)
    {
      Write("Q");
    }
    public void CC_302(Tree tree)
    {
      Write("6");
    }
    public void CC_303(Tree tree)
    {
      Write("N");
    }
    public void CC_304(Tree tree)
    {
      Write(">");
    }
    public void CC_305(Tree tree)
    {
      Write("0");
    }
    public void CC_306(Tree tree)
    {
      Write("{");
    }
    public void CC_307(Tree tree)
    {
      Write("<");
    }
    public void CC_308(Tree tree)
    {
      Write("}");
    }
    public void CC_309(Tree tree)
    {
      Write("F");
    }
    public void CC_310(Tree tree)
    {
      Write("8");
    }
    public void CC_311(Tree tree)
    {
      Write("?");
    }
    public void CC_312(Tree tree)
    {
      Write("O");
    }
    public void CC_313(Tree tree)
    {
      Write("z");
    }
    public void CC_314(Tree tree)
    {
      Write("A");
    }
    public void CC_315(Tree tree)
    {
      Write("c");
    }
    public void CC_316(Tree tree)
    {
      Write("*");
    }
    public void CC_317(Tree tree)
    {
      Write("X");
    }
    public void CC_318(Tree tree)
    {
      Write("t");
    }
    public void CC_319(Tree tree)
    {
      Write("v");
    }
    public void CC_320(Tree tree)
    {
      Write("D");
    }
    public void CC_321(Tree tree)
    {
      Write("b");
    }
    public void CC_322(Tree tree)
    {
      Write("P");
    }
    public void CC_323(Tree tree)
    {
      Write("[");
    }
    public void CC_324(Tree tree)
    {
      Write("Y");
    }
    public void CC_325(Tree tree)
    {
      Write("I");
    }
    public void CC_326(Tree tree)
    {
      Write("2");
    }
    public void CC_327(Tree tree)
    {
      Write("h");
    }
    public void CC_328(Tree tree)
    {
      Write("u");
    }
    public void CC_329(Tree tree)
    {
      Write("n");
    }
    public void CC_330(Tree tree)
    {
      Write("m");
    }
    public void CC_331(Tree tree)
    {
      Write("w");
    }
    public void CC_332(Tree tree)
    {
      Write("a");
    }
    public void CC_333(Tree tree)
    {
      Write("U");
    }
    public void CC_334(Tree tree)
    {
      Write("-");
    }
    public void CC_335(Tree tree)
    {
      Write("B");
    }
    public void CC_336(Tree tree)
    {
      Write("L");
    }
    public void CC_337(Tree tree)
    {
      Write("y");
    }
    public void CC_338(Tree tree)
    {
      Write("g");
    }
    public void CC_339(Tree tree)
    {
      Write("r");
    }
    public void CC_340(Tree tree)
    {
      Write(";");
    }
    /// <summary>
    /// CC_341 mirrors CC_246 (341 − 95 = 246) and emits a backslash followed by a double quote, two
    /// characters in all.
    /// </summary>
    public void CC_341(Tree tree)
    {
      Write("\\\"");
    }
    public void CC_342(Tree tree)
    {
      Write("G");
    }
    public void CC_343(Tree tree)
    {
      Write("!");
    }
    public void CC_344(Tree tree)
    {
      Write("V");
    }
    public void CC_345(Tree tree)
    {
      Write("M");
    }
    public void CC_346(Tree tree)
    {
      Write("1");
    }
    public void CC_347(Tree tree)
    {
      Write("i");
    }
    public void CC_348(Tree tree)
    {
      Write("9");
    }
    public void CC_349(Tree tree)
    {
      Write("R");
    }
    public void CC_350(Tree tree)
    {
      Write("e");
    }
    public void CC_351(Tree tree)
    {
      Write("(");
    }
    public void CC_352(Tree tree)
    {
      Write("~");
    }
    public void CC_353(Tree tree)
    {
      Write(")");
    }
    public void CC_354(Tree tree)
    {
      Write("^");
    }
    public void CC_355(Tree tree)
    {
      Write("q");
    }
    public void CC_356(Tree tree)
    {
      Write("7");
    }
    public void CC_357(Tree tree)
    {
      Write("_");
    }
    public void CC_358(Tree tree)
    {
      Write("+");
    }
    public void CC_359(Tree tree)
    {
      Write(",");
    }
    public void CC_360(Tree tree)
    {
      Write("5");
    }
    public void CC_361(Tree tree)
    {
      Write("S");
    }
    public void CC_362(Tree tree)
    {
      Write("s");
    }
    public void CC_363(Tree tree)
    {
      Write("&");
    }
    public void CC_364(Tree tree)
    {
      Write(".");
    }
    public void CC_365(Tree tree)
    {
      Write("C");
    }
    public void CC_366(Tree tree)
    {
      Write("T");
    }
    public void CC_367(Tree tree)
    {
      Write("J");
    }
    public void CC_368(Tree tree)
    {
      Write("W");
    }
    public void CC_369(Tree tree)
    {
      Write("f");
    }
    public void CC_370(Tree tree)
    {
      Write("H");
    }
    public void CC_371(Tree tree)
    {
      Write("'");
    }
    public void CC_372(Tree tree)
    {
      Write("$");
    }
    public void CC_373(Tree tree)
    {
      Write("4");
    }
    public void CC_374(Tree tree)
    {
      Write("K");
    }
    public void CC_375(Tree tree)
    {
      Write("Z");
    }
    public void CC_376(Tree tree)
    {
      Write("3");
    }
    public void CC_377(Tree tree)
    {
      Write("x");
    }
    public void CC_378(Tree tree)
    {
      Write("]");
    }
    public void CC_379(Tree tree)
    {
      Write("/");
    }
    /// <summary>
    /// CC_380 ends the fourth run with the colon, matching CC_285.
    /// </summary>
    public void CC_380(Tree tree)
    {
      Write(":");
    }
    /// <summary>
    /// CC_381 opens the fifth run, CC_381 through CC_475, in yet another order. It starts with
    /// lowercase a, the closing parenthesis, the closing bracket and the underscore. Its text
    /// follows neither the first nor the third run's arrangement.
    /// </summary>
    public void CC_381(Tree tree)
    {
      Write("a");
    }
    public void CC_382(Tree tree)
    {
      Write(")");
    }
    public void CC_383(Tree tree)
    {
      Write("]");
    }
    public void CC_384(Tree tree)
    {
      Write("_");
    }
    public void CC_385(Tree tree)
    {
      Write("U");
    }
    public void CC_386(Tree tree)
    {
      Write("G");
    }
    public void CC_387(Tree tree)
    {
      Write("Y");
    }
    public void CC_388(Tree tree)
    {
      Write("S");
    }
    public void CC_389(Tree tree)
    {
      Write("W");
    }
    public void CC_390(Tree tree)
    {
      Write("L");
    }
    public void CC_391(Tree tree)
    {
      Write("6");
    }
    public void CC_392(Tree tree)
    {
      Write("0");
    }
    public void CC_393(Tree tree)
    {
      Write("s");
    }
    public void CC_394(Tree tree)
    {
      Write("Q");
    }
    public void CC_395(Tree tree)
    {
      Write("^");
    }
    /// <summary>
    /// CC_396 writes a single backslash through the one-character "\\" escape. Here the fifth run
    /// uses the same form as the first run, not the doubled form of CC_199.
    /// </summary>
    public void CC_396(Tree tree)
    {
      Write("\\");
    }
    public void CC_397(Tree tree)
    {
      Write("C");
    }
    public void CC_398(Tree tree)
    {
      Write("z");
    }
    public void CC_399(Tree tree)
    {
      Write("*");
    }
    public void CC_400(Tree tree)
    {
      Write("e");
    }
    public void CC_401(Tree tree)
    {
      Write("w");
    }
    public void CC_402(Tree tree)
    {
      Write("[");
    }
    public void CC_403(Tree tree)
    {
      Write("{");
    }
    public void CC_404(Tree tree)
    {
      Write("l");
    }
    public void CC_405(Tree tree)
    {
      Write("T");
    }
    public void CC_406(Tree tree)
    {
      Write("B");
    }
    public void CC_407(Tree tree)
    {
      Write("o");
    }
    /// <summary>
    /// CC_408 writes a lone double quote with the "\"" escape, one character, matching the form
    /// used by CC_56.
    /// </summary>
    public void CC_408(Tree tree)
    {
      Write("\"");
    }
    public void CC_409(Tree tree)
    {
      Write("M");
    }
    public void CC_410(Tree tree)
    {
      Write("t");
    }
    public void CC_411(Tree tree)
    {
      Write("E");
    }
    public void CC_412(Tree tree)
    {
      Write("!");
    }
    public void CC_413(Tree tree)
    {
      Write("$");
    }
    public void CC_414(Tree tree)
    {
      Write("?");
    }
    public void CC_415(Tree tree)
    {
      Write("k");
    }
    public void CC_416(Tree tree)
    {
      Write("X");
    }
    public void CC_417(Tree tree)
    {
      Write("u");
    }
    public void CC_418(Tree tree)
    {
      Write("q");
    }
    public void CC_419(Tree tree)
    {
      Write(",");
    }
    public void CC_420(Tree tree)
    {
      Write("f");
    }
    public void CC_421(Tree tree)
    {
      Write("1");
    }
    public void CC_422(Tree tree)
    {
      Write("(");
    }
    public void CC_423(Tree tree)
    {
      Write("h");
    }
    public void CC_424(Tree tree)
    {
      Write("n");
    }
    public void CC_425(Tree tree)
    {
      Write("4");
    }
    public void CC_426(Tree tree)
    {
      Write("@");
    }
    public void CC_427(Tree tree)
    {
      Write("`");
    }
    public void CC_428(Tree tree)
    {
      Write("Z");
    }
    public void CC_429(Tree tree)
    {
      Write(":");
    }
    public void CC_430(Tree tree)
    {
      Write("R");
    }
    public void CC_431(Tree tree)
    {
      Write("p");
    }
    public void CC_432(Tree tree)
    {
      Write("D");
    }
    public void CC_433(Tree tree)
    {
      Write(";");
    }
    public void CC_434(Tree tree)
    {
      Write("5");
    }
    public void CC_435(Tree tree)
    {
      Write("8");
    }
    public void CC_436(Tree tree)
    {
      Write("%");
    }
    public void CC_437(Tree tree)
    {
      Write("y");
    }
    public void CC_438(Tree tree)
    {
      Write("-");
    }
    public void CC_439(Tree tree)
    {
      Write("c");
    }
    public void CC_440(Tree tree)
    {
      Write("A");
    }
    public void CC_441(Tree tree)
    {
      Write("H");
    }
    public void CC_442(Tree tree)
    {
      Write("+");
    }
    public void CC_443(Tree tree)
    {
      Write("v");
    }
    public void CC_444(Tree tree)
    {
      Write("P");
    }
    public void CC_445(Tree tree)
    {
      Write("/");
    }
    public void CC_446(Tree tree)
    {
      Write("r");
    }
    public void CC_447(Tree tree)
    {
      Write("<");
    }
    public void CC_448(Tree tree)
    {
      Write("7");
    }
    public void CC_449(Tree tree)
    {
      Write("2");
    }
    public void CC_450(Tree tree)
    {
      Write("i");
    }
    public void CC_451(Tree tree)
    {
      Write(">");
    }
    public void CC_452(Tree tree)
    {
      Write("m");
    }
    public void CC_453(Tree tree)
    {
      Write("I");
    }
    public void CC_454(Tree tree)
    {
      Write("#");
    }
    public void CC_455(Tree tree)
    {
      Write("F");
    }
    public void CC_456(Tree tree)
    {
      Write("'");
    }
    public void CC_457(Tree tree)
    {
      Write("&");
    }
    /// <summary>
    /// CC_458 writes the single space for the fifth run.
    /// </summary>
    public void CC_458(Tree tree)
    {
      Write(" ");
    }
    public void CC_459(Tree tree)
    {
      Write("3");
    }
    public void CC_460(Tree tree)
    {
      Write("O");
    }
    public void CC_461(Tree tree)
    {
      Write("9");
    }
    public void CC_462(Tree tree)
    {
      Write("b");
    }
    public void CC_463(Tree tree)
    {
      Write("V");
    }
    public void CC_464(Tree tree)
    {
      Write("d");
    }
    public void CC_465(Tree tree)
    {
      Write("N");
    }
    public void CC_466(Tree tree)
    {
      Write("g");
    }
    public void CC_467(Tree tree)
    {
      Write(".");
    }
    public void CC_468(Tree tree)
    {
      Write("K");
    }
    public void CC_469(Tree tree)
    {
      Write("x");
    }
    public void CC_470(Tree tree)
    {
      Write("J");
    }
    public void CC_471(Tree tree)
    {
      Write("}");
    }
    public void CC_472(Tree tree)
    {
      Write("|");
    }
    public void CC_473(Tree tree)
    {
      Write("~");
    }
    public void CC_474(Tree tree)
    {
      Write("=");
    }
    /// <summary>
    /// CC_475 writes lowercase j and is the 95th and last entry of the fifth run. The following
    /// method begins repeating that run from its start.
    /// </summary>
    public void CC_475(Tree tree)
    {
      Write("j");
    }
    /// <summary>
    /// CC_476 starts a repeat of the fifth run at an offset of 95: CC_476 writes "a" like CC_381,
    /// and CC_477 writes ")" like CC_382. The repeat is cut short: it covers only CC_381 through
    /// CC_412. The characters of CC_413 through CC_475 have no twin after CC_475.
    /// </summary>
    public void CC_476(Tree tree)
    {
      Write("a");
    }
    public void CC_477(Tree tree)
    {
      Write(")");
    }
    public void CC_478(Tree tree)
    {
      Write("]");
    }
    public void CC_479(Tree tree)
    {
      Write("_");
    }
    public void CC_480(Tree tree)
    {
      Write("U");
    }
    public void CC_481(Tree tree)
    {
      Write("G");
    }
    public void CC_482(Tree tree)
    {
      Write("Y");
    }
    public void CC_483(Tree tree)
    {
      Write("S");
    }
    public void CC_484(Tree tree)
    {
      Write("W");
    }
    public void CC_485(Tree tree)
    {
      Write("L");
    }
    public void CC_486(Tree tree)
    {
      Write("6");
    }
    public void CC_487(Tree tree)
    {
      Write("0");
    }
    public void CC_488(Tree tree)
    {
      Write("s");
    }
    public void CC_489(Tree tree)
    {
      Write("Q");
    }
    public void CC_490(Tree tree)
    {
      Write("^");
    }
    /// <summary>
    /// CC_491 mirrors CC_396 (491 − 95 = 396) and writes one backslash.
    /// </summary>
    public void CC_491(Tree tree)
    {
      Write("\\");
    }
    public void CC_492(Tree tree)
    {
      Write("C");
    }
    public void CC_493(Tree tree)
    {
      Write("z");
    }
    public void CC_494(Tree tree)
    {
      Write("*");
    }
    public void CC_495(Tree tree)
    {
      Write("e");
    }
    public void CC_496(Tree tree)
    {
      Write("w");
    }
    public void CC_497(Tree tree)
    {
      Write("[");
    }
    public void CC_498(Tree tree)
    {
      Write("{");
    }
    public void CC_499(Tree tree)
    {
      Write("l");
    }
    public void CC_500(Tree tree)
    {
      Write("T");
    }
    public void CC_501(Tree tree)
    {
      Write("B");
    }
    public void CC_502(Tree tree)
    {
      Write("o");
    }
    /// <summary>
    /// CC_503 mirrors CC_408 and writes a single double-quote character.
    /// </summary>
    public void CC_503(Tree tree)
    {
      Write("\"");
    }
    public void CC_504(Tree tree)
    {
      Write("M");
    }
    public void CC_505(Tree tree)
    {
      Write("t");
    }
    public void CC_506(Tree tree)
    {
      Write("E");
    }
    /// <summary>
    /// CC_507 is the last method and writes "!", the same as CC_412 (507 − 95 = 412). It is the
    /// 32nd and final entry of the partial repeat that began at CC_476.
    /// </summary>
    public void CC_507(Tree tree)
    {
      Write("!");
    }
  }
}
