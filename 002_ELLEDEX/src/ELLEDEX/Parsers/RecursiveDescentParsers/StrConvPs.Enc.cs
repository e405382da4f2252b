namespace ELLEDEX.Parsers.RecursiveDescentParsers {
internal partial class StrConvPs : RecursiveDescentParser {

/// <summary>
/// Accepts one or more symbols from a fixed list of 95 single-character strings and records one
/// generator per symbol. The list holds the printable ASCII characters, space through '~', each
/// once, in no sorted order. If sts is false on entry, nothing is done. On exit sts is true only if
/// the first character matched. Example: "ab" runs CC_270 for 'a' and CC_357 for 'b'; the next pass
/// misses, and sts comes back true. If the first position matches none of the 95, sts ends false
/// and both trees opened here are backtracked.
/// </summary>
public void CC_Enc(ref bool sts) {	// Formulas Notation  Atomics Encoding
	// Returning before any Push leaves this rule's tree stacks untouched, so when callers chain
	// rules on one sts, a failure passes straight through.
	if (!sts) return;                   // "sts" is the status of previous matches to an operation, the next operation gets 
	                                          // not done if "sts" is false, which is "Failure" not "Success".

	Push(CreateTree(true));             // Create a new memory space, and move the existing one(s) out of the way.
	Push(CreateTree());
	sts = true;                               // Clear the status (to true) ready for the next opration to do its best.
	
	// This loop tree stays open across the whole while loop. It is removed only by the Pop after
	// the loop, not at the end of the first group.
	Push(CreateLoopTree());             // Create a memory space to handle loops according to instructions that follow.
	if (sts) {                                // Only do the loop if the last operations were status'd true.  Note that
	                                          //  'Loops' have options - see the PseudoCode syntax.

		Push(CreateTree());               // Create a new memory space, and move existing ones out of the way, again.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status, again.
		// Each option's Push is paired with exactly one Pop or Backtrack, so the stack is the same
		// depth after every option, hit or miss. sts is reset just before, because the previous
		// option left it false.
		StrPs(ref sts, "%");                                           // State what string you're looking for and whether it was found.
		// '%' in first position runs CC_191; a later '%' runs CC_286. This is set before the Pop
		// or Backtrack below so it goes on this option's tree, and it is set whether or not StrPs
		// found the string.
		CurrentTree.Generator = CC_191;// Set the function to do if this if() statement succeds.
		// The option's own tree is closed here, kept on a hit and restored on a miss, before the
		// next option pushes another.
		if (sts) Pop(); else Backtrack();   // Get rid of the memory space, or restore it, depending on sts flag.

		// Every following option is guarded by !sts. The first string StrPs accepts ends the
		// group, the rest are skipped and sts stays true. The listed order therefore decides which
		// option is tried first.
		if (!sts) {                         // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ".");
		// '.' in first position runs CC_192; a later '.' runs CC_287.
		CurrentTree.Generator = CC_192;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "5");
		// '5' in first position runs CC_193; a later '5' runs CC_288.
		CurrentTree.Generator = CC_193;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "E");
		// 'E' in first position runs CC_194; a later 'E' runs CC_289.
		CurrentTree.Generator = CC_194;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "L");
		// 'L' in first position runs CC_195; a later 'L' runs CC_290.
		CurrentTree.Generator = CC_195;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "(");
		// '(' in first position runs CC_196; a later '(' runs CC_291.
		CurrentTree.Generator = CC_196;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "o");
		// 'o' in first position runs CC_197; a later 'o' runs CC_292.
		CurrentTree.Generator = CC_197;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "s");
		// 's' in first position runs CC_198; a later 's' runs CC_293.
		CurrentTree.Generator = CC_198;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "+");
		// '+' in first position runs CC_199; a later '+' runs CC_294.
		CurrentTree.Generator = CC_199;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ">");
		// '>' in first position runs CC_200; a later '>' runs CC_295.
		CurrentTree.Generator = CC_200;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "9");
		// '9' in first position runs CC_201; a later '9' runs CC_296.
		CurrentTree.Generator = CC_201;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "j");
		// 'j' in first position runs CC_202; a later 'j' runs CC_297.
		CurrentTree.Generator = CC_202;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Q");
		// 'Q' in first position runs CC_203; a later 'Q' runs CC_298.
		CurrentTree.Generator = CC_203;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ":");
		// ':' in first position runs CC_204; a later ':' runs CC_299.
		CurrentTree.Generator = CC_204;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "`");
		// A backtick in first position runs CC_205; a later backtick runs CC_300.
		CurrentTree.Generator = CC_205;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "l");
		// Lowercase 'l' in first position runs CC_206; a later 'l' runs CC_301.
		CurrentTree.Generator = CC_206;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "&");
		// '&' in first position runs CC_207; a later '&' runs CC_302.
		CurrentTree.Generator = CC_207;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "K");
		// 'K' in first position runs CC_208; a later 'K' runs CC_303.
		CurrentTree.Generator = CC_208;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "y");
		// Lowercase 'y' in first position runs CC_209; a later 'y' runs CC_304.
		CurrentTree.Generator = CC_209;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Y");
		// Uppercase 'Y' in first position runs CC_210; a later 'Y' runs CC_305.
		CurrentTree.Generator = CC_210;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "7");
		// '7' in first position runs CC_211; a later '7' runs CC_306.
		CurrentTree.Generator = CC_211;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "^");
		// '^' in first position runs CC_212; a later '^' runs CC_307.
		CurrentTree.Generator = CC_212;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "R");
		// 'R' in first position runs CC_213; a later 'R' runs CC_308.
		CurrentTree.Generator = CC_213;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "p");
		// 'p' in first position runs CC_214; a later 'p' runs CC_309.
		CurrentTree.Generator = CC_214;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "G");
		// 'G' in first position runs CC_215; a later 'G' runs CC_310.
		CurrentTree.Generator = CC_215;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "F");
		// 'F' in first position runs CC_216; a later 'F' runs CC_311.
		CurrentTree.Generator = CC_216;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "q");
		// 'q' in first position runs CC_217; a later 'q' runs CC_312.
		CurrentTree.Generator = CC_217;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "#");
		// '#' in first position runs CC_218; a later '#' runs CC_313.
		CurrentTree.Generator = CC_218;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "H");
		// 'H' in first position runs CC_219; a later 'H' runs CC_314.
		CurrentTree.Generator = CC_219;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "e");
		// 'e' in first position runs CC_220; a later 'e' runs CC_315.
		CurrentTree.Generator = CC_220;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Z");
		// 'Z' in first position runs CC_221; a later 'Z' runs CC_316.
		CurrentTree.Generator = CC_221;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "t");
		// 't' in first position runs CC_222; a later 't' runs CC_317.
		CurrentTree.Generator = CC_222;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "O");
		// Uppercase 'O' in first position runs CC_223; a later 'O' runs CC_318.
		CurrentTree.Generator = CC_223;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "A");
		// 'A' in first position runs CC_224; a later 'A' runs CC_319.
		CurrentTree.Generator = CC_224;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "r");
		// 'r' in first position runs CC_225; a later 'r' runs CC_320.
		CurrentTree.Generator = CC_225;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "w");
		// 'w' in first position runs CC_226; a later 'w' runs CC_321.
		CurrentTree.Generator = CC_226;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "z");
		// Lowercase 'z' in first position runs CC_227; a later 'z' runs CC_322.
		CurrentTree.Generator = CC_227;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "@");
		// '@' in first position runs CC_228; a later '@' runs CC_323.
		CurrentTree.Generator = CC_228;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "i");
		// 'i' in first position runs CC_229; a later 'i' runs CC_324.
		CurrentTree.Generator = CC_229;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "2");
		// '2' in first position runs CC_230; a later '2' runs CC_325.
		CurrentTree.Generator = CC_230;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "'");
		// An apostrophe in first position runs CC_231; a later apostrophe runs CC_326.
		CurrentTree.Generator = CC_231;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "$");
		// '$' in first position runs CC_232; a later '$' runs CC_327.
		CurrentTree.Generator = CC_232;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "T");
		// 'T' in first position runs CC_233; a later 'T' runs CC_328.
		CurrentTree.Generator = CC_233;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "I");
		// Uppercase 'I' in first position runs CC_234; a later 'I' runs CC_329.
		CurrentTree.Generator = CC_234;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "-");
		// '-' in first position runs CC_235; a later '-' runs CC_330.
		CurrentTree.Generator = CC_235;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "}");
		// '}' in first position runs CC_236; a later '}' runs CC_331.
		CurrentTree.Generator = CC_236;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "\"");
		// A double quote in first position runs CC_237; a later double quote runs CC_332.
		CurrentTree.Generator = CC_237;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "J");
		// 'J' in first position runs CC_238; a later 'J' runs CC_333.
		CurrentTree.Generator = CC_238;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "0");
		// Digit '0' in first position runs CC_239; a later '0' runs CC_334.
		CurrentTree.Generator = CC_239;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "/");
		// '/' in first position runs CC_240; a later '/' runs CC_335.
		CurrentTree.Generator = CC_240;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "<");
		// '<' in first position runs CC_241; a later '<' runs CC_336.
		CurrentTree.Generator = CC_241;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "d");
		// 'd' in first position runs CC_242; a later 'd' runs CC_337.
		CurrentTree.Generator = CC_242;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "f");
		// 'f' in first position runs CC_243; a later 'f' runs CC_338.
		CurrentTree.Generator = CC_243;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "C");
		// 'C' in first position runs CC_244; a later 'C' runs CC_339.
		CurrentTree.Generator = CC_244;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, " ");
		// A single space counts as a symbol: in first position it runs CC_245, and a later space
		// runs CC_340.
		CurrentTree.Generator = CC_245;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "!");
		// '!' in first position runs CC_246; a later '!' runs CC_341.
		CurrentTree.Generator = CC_246;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "P");
		// 'P' in first position runs CC_247; a later 'P' runs CC_342.
		CurrentTree.Generator = CC_247;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "\\");
		// A backslash in first position runs CC_248; a later backslash runs CC_343.
		CurrentTree.Generator = CC_248;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "3");
		// '3' in first position runs CC_249; a later '3' runs CC_344.
		CurrentTree.Generator = CC_249;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "x");
		// 'x' in first position runs CC_250; a later 'x' runs CC_345.
		CurrentTree.Generator = CC_250;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "W");
		// 'W' in first position runs CC_251; a later 'W' runs CC_346.
		CurrentTree.Generator = CC_251;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "|");
		// '|' in first position runs CC_252; a later '|' runs CC_347.
		CurrentTree.Generator = CC_252;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "u");
		// 'u' in first position runs CC_253; a later 'u' runs CC_348.
		CurrentTree.Generator = CC_253;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "S");
		// 'S' in first position runs CC_254; a later 'S' runs CC_349.
		CurrentTree.Generator = CC_254;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "v");
		// 'v' in first position runs CC_255; a later 'v' runs CC_350.
		CurrentTree.Generator = CC_255;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "[");
		// '[' in first position runs CC_256; a later '[' runs CC_351.
		CurrentTree.Generator = CC_256;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ",");
		// ',' in first position runs CC_257; a later ',' runs CC_352.
		CurrentTree.Generator = CC_257;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "N");
		// 'N' in first position runs CC_258; a later 'N' runs CC_353.
		CurrentTree.Generator = CC_258;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "*");
		// '*' in first position runs CC_259; a later '*' runs CC_354.
		CurrentTree.Generator = CC_259;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "=");
		// '=' in first position runs CC_260; a later '=' runs CC_355.
		CurrentTree.Generator = CC_260;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "_");
		// '_' in first position runs CC_261; a later '_' runs CC_356.
		CurrentTree.Generator = CC_261;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "b");
		// 'b' in first position runs CC_262; a later 'b' runs CC_357.
		CurrentTree.Generator = CC_262;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "X");
		// 'X' in first position runs CC_263; a later 'X' runs CC_358.
		CurrentTree.Generator = CC_263;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "m");
		// 'm' in first position runs CC_264; a later 'm' runs CC_359.
		CurrentTree.Generator = CC_264;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "n");
		// 'n' in first position runs CC_265; a later 'n' runs CC_360.
		CurrentTree.Generator = CC_265;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "g");
		// 'g' in first position runs CC_266; a later 'g' runs CC_361.
		CurrentTree.Generator = CC_266;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ";");
		// ';' in first position runs CC_267; a later ';' runs CC_362.
		CurrentTree.Generator = CC_267;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "?");
		// '?' in first position runs CC_268; a later '?' runs CC_363.
		CurrentTree.Generator = CC_268;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "6");
		// '6' in first position runs CC_269; a later '6' runs CC_364.
		CurrentTree.Generator = CC_269;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "a");
		// 'a' in first position runs CC_270; a later 'a' runs CC_365.
		CurrentTree.Generator = CC_270;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "U");
		// 'U' in first position runs CC_271; a later 'U' runs CC_366.
		CurrentTree.Generator = CC_271;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "D");
		// 'D' in first position runs CC_272; a later 'D' runs CC_367.
		CurrentTree.Generator = CC_272;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "~");
		// '~' in first position runs CC_273; a later '~' runs CC_368.
		CurrentTree.Generator = CC_273;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "4");
		// '4' in first position runs CC_274; a later '4' runs CC_369.
		CurrentTree.Generator = CC_274;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "V");
		// 'V' in first position runs CC_275; a later 'V' runs CC_370.
		CurrentTree.Generator = CC_275;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "h");
		// 'h' in first position runs CC_276; a later 'h' runs CC_371.
		CurrentTree.Generator = CC_276;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "8");
		// '8' in first position runs CC_277; a later '8' runs CC_372.
		CurrentTree.Generator = CC_277;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "M");
		// 'M' in first position runs CC_278; a later 'M' runs CC_373.
		CurrentTree.Generator = CC_278;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "1");
		// Digit '1' in first position runs CC_279; a later '1' runs CC_374.
		CurrentTree.Generator = CC_279;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "]");
		// ']' in first position runs CC_280; a later ']' runs CC_375.
		CurrentTree.Generator = CC_280;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "{");
		// '{' in first position runs CC_281; a later '{' runs CC_376.
		CurrentTree.Generator = CC_281;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "B");
		// 'B' in first position runs CC_282; a later 'B' runs CC_377.
		CurrentTree.Generator = CC_282;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "k");
		// 'k' in first position runs CC_283; a later 'k' runs CC_378.
		CurrentTree.Generator = CC_283;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "c");
		// 'c' in first position runs CC_284; a later 'c' runs CC_379.
		CurrentTree.Generator = CC_284;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		// If this last option also misses, sts leaves the group false: the first character is none
		// of the 95 listed.
		if (!sts) {          // If the last option was not matched,
		Push(CreateTree());         //  now try the final option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ")");
		// ')' in first position runs CC_285; a later ')' runs CC_380. CC_285 is the 95th and last
		// first-group generator (191 + 94).
		CurrentTree.Generator = CC_285;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
	
	}	// End of optional group of atomic tokens.

	// The while loop only exits once sts is false, so the first-symbol result must be saved here
	// to become the rule's result. Push and Pop stay paired because the loop has no break or
	// return.
	StatusStack.Push(sts);               // Keep the status from the success of the first token.
	
	// This matches zero or more further symbols. If the first group missed, sts is false and the
	// body never runs, so the rule needs at least one symbol. Example: "%%." makes three passes: a
	// hit on '%' (CC_286), a hit on '.' (CC_287), then a miss that ends the loop.
	while (sts) {                             // Iterate until a match is not possible, using options that can be in
	                                          // any order:
		
		// Not first token, so loop using groups of options again:

		Push(CreateLoopTree());     // Create a memory space to handle loops according to instructions that follow.
		if (sts) {                        // Only do the loop if the last operations were status'd true.  Note that
		                          //  'Loops' have options - see the PseudoCode syntax.
	
		Push(CreateTree());         // Create a new memory space, and move existing ones out of the way, again.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status, again.
		// This group lists the same 95 strings in the same order as the first group, with
		// generators CC_286 to CC_380. If a string is added to or removed from only one group,
		// that symbol would be accepted only in first position or only in later positions.
		StrPs(ref sts, "%");                                           // State what string you're looking for and whether it was found.
		// CC_286 is the later-position partner of CC_191. Each generator in this group is its
		// first-group partner plus 95.
		CurrentTree.Generator = CC_286;// Set the function to do if this if() statement succeds.
		// A miss backtracks only this option's tree; the loop tree around it stays for the
		// remaining options.
		if (sts) Pop(); else Backtrack();   // Get rid of the memory space, or restore it, depending on sts flag.

		// As in the first group, a hit skips all later options and leaves sts true, so the while
		// loop runs again.
		if (!sts) {                 // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ".");
		CurrentTree.Generator = CC_287;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "5");
		CurrentTree.Generator = CC_288;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "E");
		CurrentTree.Generator = CC_289;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "L");
		CurrentTree.Generator = CC_290;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "(");
		CurrentTree.Generator = CC_291;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "o");
		CurrentTree.Generator = CC_292;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "s");
		CurrentTree.Generator = CC_293;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "+");
		CurrentTree.Generator = CC_294;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ">");
		CurrentTree.Generator = CC_295;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "9");
		CurrentTree.Generator = CC_296;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "j");
		CurrentTree.Generator = CC_297;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Q");
		CurrentTree.Generator = CC_298;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ":");
		CurrentTree.Generator = CC_299;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "`");
		CurrentTree.Generator = CC_300;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "l");
		CurrentTree.Generator = CC_301;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "&");
		CurrentTree.Generator = CC_302;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "K");
		CurrentTree.Generator = CC_303;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "y");
		CurrentTree.Generator = CC_304;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Y");
		CurrentTree.Generator = CC_305;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "7");
		CurrentTree.Generator = CC_306;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "^");
		CurrentTree.Generator = CC_307;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "R");
		CurrentTree.Generator = CC_308;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "p");
		CurrentTree.Generator = CC_309;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "G");
		CurrentTree.Generator = CC_310;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "F");
		CurrentTree.Generator = CC_311;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "q");
		CurrentTree.Generator = CC_312;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "#");
		CurrentTree.Generator = CC_313;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "H");
		CurrentTree.Generator = CC_314;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "e");
		CurrentTree.Generator = CC_315;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "Z");
		CurrentTree.Generator = CC_316;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "t");
		CurrentTree.Generator = CC_317;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "O");
		CurrentTree.Generator = CC_318;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "A");
		CurrentTree.Generator = CC_319;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "r");
		CurrentTree.Generator = CC_320;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "w");
		CurrentTree.Generator = CC_321;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "z");
		CurrentTree.Generator = CC_322;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "@");
		CurrentTree.Generator = CC_323;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "i");
		CurrentTree.Generator = CC_324;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "2");
		CurrentTree.Generator = CC_325;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "'");
		CurrentTree.Generator = CC_326;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "$");
		CurrentTree.Generator = CC_327;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "T");
		CurrentTree.Generator = CC_328;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "I");
		CurrentTree.Generator = CC_329;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "-");
		CurrentTree.Generator = CC_330;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "}");
		CurrentTree.Generator = CC_331;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "\"");
		CurrentTree.Generator = CC_332;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "J");
		CurrentTree.Generator = CC_333;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "0");
		CurrentTree.Generator = CC_334;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "/");
		CurrentTree.Generator = CC_335;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "<");
		CurrentTree.Generator = CC_336;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "d");
		CurrentTree.Generator = CC_337;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "f");
		CurrentTree.Generator = CC_338;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "C");
		CurrentTree.Generator = CC_339;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, " ");
		CurrentTree.Generator = CC_340;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "!");
		CurrentTree.Generator = CC_341;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "P");
		CurrentTree.Generator = CC_342;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "\\");
		CurrentTree.Generator = CC_343;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "3");
		CurrentTree.Generator = CC_344;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "x");
		CurrentTree.Generator = CC_345;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "W");
		CurrentTree.Generator = CC_346;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "|");
		CurrentTree.Generator = CC_347;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "u");
		CurrentTree.Generator = CC_348;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "S");
		CurrentTree.Generator = CC_349;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "v");
		CurrentTree.Generator = CC_350;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "[");
		CurrentTree.Generator = CC_351;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ",");
		CurrentTree.Generator = CC_352;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "N");
		CurrentTree.Generator = CC_353;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "*");
		CurrentTree.Generator = CC_354;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "=");
		CurrentTree.Generator = CC_355;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "_");
		CurrentTree.Generator = CC_356;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "b");
		CurrentTree.Generator = CC_357;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "X");
		CurrentTree.Generator = CC_358;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "m");
		CurrentTree.Generator = CC_359;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "n");
		CurrentTree.Generator = CC_360;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "g");
		CurrentTree.Generator = CC_361;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ";");
		CurrentTree.Generator = CC_362;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "?");
		CurrentTree.Generator = CC_363;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "6");
		CurrentTree.Generator = CC_364;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "a");
		CurrentTree.Generator = CC_365;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "U");
		CurrentTree.Generator = CC_366;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "D");
		CurrentTree.Generator = CC_367;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "~");
		CurrentTree.Generator = CC_368;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "4");
		CurrentTree.Generator = CC_369;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "V");
		CurrentTree.Generator = CC_370;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "h");
		CurrentTree.Generator = CC_371;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "8");
		CurrentTree.Generator = CC_372;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "M");
		CurrentTree.Generator = CC_373;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "1");
		CurrentTree.Generator = CC_374;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "]");
		CurrentTree.Generator = CC_375;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "{");
		CurrentTree.Generator = CC_376;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "B");
		CurrentTree.Generator = CC_377;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "k");
		CurrentTree.Generator = CC_378;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, "c");
		CurrentTree.Generator = CC_379;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		// If this last loop option misses, sts is left false, and the while loop ends after the
		// Pop below.
		if (!sts) {             // If the last option was not matched,
		Push(CreateTree());         //  now try the next option in this 'group' of options.

		// Specialize for the next 'token':
		sts = true;                                                    // Clear the status.
		StrPs(ref sts, ")");
		CurrentTree.Generator = CC_380;// Set the function to do.
		if (sts) Pop(); else Backtrack();   // Backtrack...

		}
		
		}	// End of optional group of atomic tokens.
		// This runs whether or not a symbol matched, because each option has already closed its
		// own tree. It removes only the loop tree pushed at the top of this pass. It must run
		// before the while test, or a loop tree would be left behind on every pass.
		Pop();                      // Get rid of the loop column and move any remaining ones back into the
		                          // 'current' position.
	}	// End of while(sts) - match (successive atomics) until can't match any more.

	// This removes the loop tree pushed before the first group, leaving only the two trees opened
	// at the start.
	Pop();                              // Get rid of the first loop column.

	// The loop's final miss always leaves sts false, so this restores the result of the first
	// symbol instead. A run that stops on a character not in the list still succeeds if the first
	// symbol matched.
	sts = StatusStack.Pop();  // Restore the status saved before the while loop.

	// All loop and option trees are closed by now, so this goes on the inner tree from the start,
	// not on a symbol's tree. It is assigned even when sts is false; the Backtrack below then
	// handles that tree.
	CurrentTree.Generator = DefaultGen;     // Set the default function to do.

	// This closes the plain CreateTree() from the start. It must come before the CreateTree(true)
	// close below, which reverses the order they were pushed.
	if (sts) Pop(); else Backtrack();     // Get rid of the memory space, or restore it, depending on sts flag.
	// This uses the same restored sts, so both outer trees always share one outcome: kept together
	// or backtracked together.
	if (sts) Pop();                       // Move all the columns back down one position.
	else Backtrack();                     // ....or restore them on this level because there's no match.
}	
} // End of class StrConvPs
} // End of namespace ELLEDEX.Parsers.RecursiveDescentParsers
