/*
 * Implements one rule of a backtracking recursive-descent parser. The rule accepts one or more
 * characters, and each character is chosen by trying 95 one-character strings through StrPs in a
 * fixed order. Three trees are pushed at the start: an outer tree, a second tree and a loop tree.
 * They are settled in reverse order at the end, by Pop on success or Backtrack on failure. Every
 * alternative pushes its own tree, attaches a CC_ generator to it and settles it before the next
 * alternative is tried. The first character is mandatory; its status is saved on StatusStack, a
 * while loop repeats the same choice with its own generators until a pass fails, and the saved
 * status becomes the result the caller reads through the ref sts.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    //<Class>
    internal partial class StrConvPs : RecursiveDescentParser
    {
        //<Generated_Methods>

        public void CC_Dec(ref bool sts)
        {
            // A false sts on entry means an earlier step of the caller has already failed, so the
            // rule returns at once. Nothing is pushed, StrPs is never called and sts stays false
            // for the caller to see. Every later push in this method relies on the method being
            // entered with sts true.
            if (!sts) return;
            // The outer tree, built with CreateTree(true), is the first of three pushes and the
            // last one settled: only the final two statements of the method touch it again, either
            // popping it and returning or backtracking it. Any change to the push order here has
            // to be mirrored in that closing sequence.
            Push(CreateTree(true));
            // The second tree uses the plain CreateTree() overload and is settled only after all
            // repetitions are finished, by the DefaultGen assignment and the Pop-or-Backtrack that
            // follows it. Its lifetime therefore spans the mandatory first character and every
            // later character the loop accepts.
            Push(CreateTree());
            // sts is already true here. It is set explicitly so that the first alternative starts
            // from a success state, and the same reset is repeated before every StrPs call because
            // StrPs takes sts by reference and the method reads its outcome only through that
            // variable.
            sts = true;
            // This loop tree wraps the mandatory first character. It is not popped inside the
            // block that follows. Its matching Pop is the one placed right after the while loop,
            // so removing either the push or that Pop shifts every later Pop and Backtrack onto
            // the wrong tree.
            Push(CreateLoopTree());
            // sts was set true just above, so this block always runs for the first character. If
            // all 95 alternatives inside it fail, sts leaves the block false, the while loop is
            // skipped and the method ends on its Backtrack path. This is what makes at least one
            // character mandatory.
            if (sts)
            {
                // Each alternative follows the same five steps: push a fresh tree, reset sts, call
                // StrPs with one literal, attach a generator, then Pop on success or Backtrack on
                // failure. Every alternative settles the one tree it pushed, so the stack is back
                // at the same depth after each attempt, matched or not.
                Push(CreateTree());
                sts = true;
                // StrPs receives a one-character string and reports only through sts. The 95
                // strings in this block are all distinct and together cover every printable ASCII
                // character from space (code 32) through tilde (code 126), each exactly once.
                // Upper and lower case are separate entries, for example "C" here and "c" at
                // position 20.
                StrPs(ref sts, "C");
                // The generator is attached after StrPs returns but before its outcome is checked,
                // so a failed attempt also carries one when its tree goes to Backtrack.
                // First-character literals use CC_381 to CC_475 in list order, and the loop copy
                // of each literal uses the number 95 higher: "C" maps to CC_381 here and CC_476 in
                // the loop.
                CurrentTree.Generator = new GeneratorDelegate(CC_381);
                // On success Pop settles this literal's tree and sts stays true. On failure
                // Backtrack is called and sts stays false, which is exactly the value the next
                // guard tests to decide whether to try another literal.
                if (sts)
                    Pop();
                else
                    Backtrack();
                // The !sts guards turn the list into an ordered choice. As soon as one alternative
                // leaves sts true, every later guard is false and StrPs is not called again for
                // this character. If "C" succeeds, the remaining 94 guards are each evaluated once
                // and skipped.
                if (!sts)
                {
                    Push(CreateTree());
                    // Inside a guard sts is false by definition, so this reset is what gives StrPs
                    // a fresh start. Without it StrPs would be handed the failure left over from
                    // the previous literal.
                    sts = true;
                    // The colon is second in the list, so it is tried only after "C" has failed.
                    // In general the literal at position n costs n StrPs calls before it is
                    // reached and succeeds: one for each earlier literal plus its own.
                    StrPs(ref sts, ":");
                    CurrentTree.Generator = new GeneratorDelegate(CC_382);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "Z" is third. A Z at this point is found after two failed attempts and two
                    // Backtrack calls, on the third StrPs call.
                    StrPs(ref sts, "Z");
                    CurrentTree.Generator = new GeneratorDelegate(CC_383);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The ten digits are spread through the list rather than grouped, at positions
                    // 4, 6, 7, 9, 23, 29, 37, 44, 76 and 77. "7" is the first of them, so a
                    // leading 7 is reached on the fourth attempt and a leading 6 only on the
                    // seventy-seventh.
                    StrPs(ref sts, "7");
                    CurrentTree.Generator = new GeneratorDelegate(CC_384);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "T" is at position 5 and gets CC_385; its loop counterpart is CC_480, again
                    // exactly 95 higher.
                    StrPs(ref sts, "T");
                    CurrentTree.Generator = new GeneratorDelegate(CC_385);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "8");
                    CurrentTree.Generator = new GeneratorDelegate(CC_386);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "0");
                    CurrentTree.Generator = new GeneratorDelegate(CC_387);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "R" is eighth. Reaching it means seven trees have already been pushed and
                    // backtracked for this character, one per earlier literal.
                    StrPs(ref sts, "R");
                    CurrentTree.Generator = new GeneratorDelegate(CC_388);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "1");
                    CurrentTree.Generator = new GeneratorDelegate(CC_389);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // A single space is one of the accepted literals, tenth in the list. Nothing
                    // in this method treats whitespace differently from any other literal or ends
                    // the repetition on it. It maps to CC_390 here and CC_485 in the loop.
                    StrPs(ref sts, " ");
                    CurrentTree.Generator = new GeneratorDelegate(CC_390);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The period is eleventh and the minus sign twelfth. Like every other literal,
                    // either one may be accepted at any repetition, because no alternative looks
                    // at which literal was matched before it.
                    StrPs(ref sts, ".");
                    CurrentTree.Generator = new GeneratorDelegate(CC_391);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // CC_392 is attached for the minus sign here; its loop counterpart, CC_487, is
                    // the one used whenever the same character is matched as the second or a later
                    // character.
                    StrPs(ref sts, "-");
                    CurrentTree.Generator = new GeneratorDelegate(CC_392);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "p" at position 13 is the first lower-case letter in the order; upper- and
                    // lower-case letters are interleaved throughout rather than kept in blocks.
                    StrPs(ref sts, "p");
                    CurrentTree.Generator = new GeneratorDelegate(CC_393);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "E" is fourteenth and gets CC_394. The order follows neither ASCII codes nor
                    // the alphabet, so finding where a literal sits means scanning the whole list.
                    StrPs(ref sts, "E");
                    CurrentTree.Generator = new GeneratorDelegate(CC_394);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "<");
                    CurrentTree.Generator = new GeneratorDelegate(CC_395);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The exclamation mark is sixteenth, with CC_396 here and CC_491 in the loop.
                    StrPs(ref sts, "!");
                    CurrentTree.Generator = new GeneratorDelegate(CC_396);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "r");
                    CurrentTree.Generator = new GeneratorDelegate(CC_397);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "P");
                    CurrentTree.Generator = new GeneratorDelegate(CC_398);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "^" is nineteenth. The literal right after it, "c", is the lower-case
                    // partner of the first entry "C"; the two are separate alternatives with their
                    // own generators.
                    StrPs(ref sts, "^");
                    CurrentTree.Generator = new GeneratorDelegate(CC_399);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // Lower-case "c" is twentieth and gets CC_400, while upper-case "C" got
                    // CC_381. A c costs twenty StrPs calls to reach; a C costs one.
                    StrPs(ref sts, "c");
                    CurrentTree.Generator = new GeneratorDelegate(CC_400);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "b");
                    CurrentTree.Generator = new GeneratorDelegate(CC_401);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The opening parenthesis (position 22, CC_402) and the closing one (position
                    // 85, CC_465) are independent alternatives. The method keeps no count across
                    // repetitions, so nothing requires them to balance or to appear in any
                    // particular order.
                    StrPs(ref sts, "(");
                    CurrentTree.Generator = new GeneratorDelegate(CC_402);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "3");
                    CurrentTree.Generator = new GeneratorDelegate(CC_403);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "Q" is twenty-fourth and maps to CC_404 here and CC_499 in the loop.
                    StrPs(ref sts, "Q");
                    CurrentTree.Generator = new GeneratorDelegate(CC_404);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "u");
                    CurrentTree.Generator = new GeneratorDelegate(CC_405);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "x");
                    CurrentTree.Generator = new GeneratorDelegate(CC_406);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "k");
                    CurrentTree.Generator = new GeneratorDelegate(CC_407);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "a");
                    CurrentTree.Generator = new GeneratorDelegate(CC_408);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "4");
                    CurrentTree.Generator = new GeneratorDelegate(CC_409);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "X");
                    CurrentTree.Generator = new GeneratorDelegate(CC_410);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The vertical bar is thirty-first and is accepted like any letter. None of
                    // the literals ends the repetition; the loop stops only when none of the 95
                    // succeeds.
                    StrPs(ref sts, "|");
                    CurrentTree.Generator = new GeneratorDelegate(CC_411);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The C# escape \" makes this a one-character string holding a double quote,
                    // at position 32. The backslash at position 62 is written as "\\" for the same
                    // reason, while the single quote at position 43 needs no escape inside a
                    // double-quoted string.
                    StrPs(ref sts, "\"");
                    CurrentTree.Generator = new GeneratorDelegate(CC_412);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "h");
                    CurrentTree.Generator = new GeneratorDelegate(CC_413);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "&");
                    CurrentTree.Generator = new GeneratorDelegate(CC_414);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // Brackets and braces, like parentheses, are accepted one at a time with no
                    // pairing: "]" is at position 35, "[" at 46, "}" at 50 and "{" at 68. The
                    // closing bracket is tried before the opening one.
                    StrPs(ref sts, "]");
                    CurrentTree.Generator = new GeneratorDelegate(CC_415);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "+" is thirty-sixth, with CC_416 here and CC_511 in the loop.
                    StrPs(ref sts, "+");
                    CurrentTree.Generator = new GeneratorDelegate(CC_416);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "9");
                    CurrentTree.Generator = new GeneratorDelegate(CC_417);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "O");
                    CurrentTree.Generator = new GeneratorDelegate(CC_418);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // Tilde, code 126, is the highest printable ASCII code. It sits at position 39
                    // of 95, not at the end, because the list is not ordered by code.
                    StrPs(ref sts, "~");
                    CurrentTree.Generator = new GeneratorDelegate(CC_419);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "g");
                    CurrentTree.Generator = new GeneratorDelegate(CC_420);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "K");
                    CurrentTree.Generator = new GeneratorDelegate(CC_421);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The backtick at position 42 and the single quote right after it at position
                    // 43 are distinct literals, each with its own generator: CC_422 and CC_423.
                    StrPs(ref sts, "`");
                    CurrentTree.Generator = new GeneratorDelegate(CC_422);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The single quote is stored as the plain string "'"; inside double quotes C#
                    // needs no escape for it. Its loop counterpart is CC_518.
                    StrPs(ref sts, "'");
                    CurrentTree.Generator = new GeneratorDelegate(CC_423);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "5");
                    CurrentTree.Generator = new GeneratorDelegate(CC_424);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "f");
                    CurrentTree.Generator = new GeneratorDelegate(CC_425);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The opening square bracket is forty-sixth and gets CC_426, eleven positions
                    // after its closing partner's CC_415.
                    StrPs(ref sts, "[");
                    CurrentTree.Generator = new GeneratorDelegate(CC_426);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "o");
                    CurrentTree.Generator = new GeneratorDelegate(CC_427);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "*" and "=" are at positions 48 and 49, so either is reached after about
                    // half the list has been tried and backtracked.
                    StrPs(ref sts, "*");
                    CurrentTree.Generator = new GeneratorDelegate(CC_428);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "=");
                    CurrentTree.Generator = new GeneratorDelegate(CC_429);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The closing brace at position 50 gets CC_430. Its loop copy, CC_525, is used
                    // when it appears anywhere after the first character.
                    StrPs(ref sts, "}");
                    CurrentTree.Generator = new GeneratorDelegate(CC_430);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "F");
                    CurrentTree.Generator = new GeneratorDelegate(CC_431);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "J");
                    CurrentTree.Generator = new GeneratorDelegate(CC_432);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "s" is at position 53, followed directly by "%", "$" and "#" at 54, 55 and
                    // 56.
                    StrPs(ref sts, "s");
                    CurrentTree.Generator = new GeneratorDelegate(CC_433);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "%");
                    CurrentTree.Generator = new GeneratorDelegate(CC_434);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "$" maps to CC_435 here and CC_530 in the loop.
                    StrPs(ref sts, "$");
                    CurrentTree.Generator = new GeneratorDelegate(CC_435);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "#" is fifty-sixth. From this point on, a literal costs more than 55 failed
                    // StrPs calls and Backtrack calls before it is reached.
                    StrPs(ref sts, "#");
                    CurrentTree.Generator = new GeneratorDelegate(CC_436);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, ">");
                    CurrentTree.Generator = new GeneratorDelegate(CC_437);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "m");
                    CurrentTree.Generator = new GeneratorDelegate(CC_438);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The forward slash is fifty-ninth, well before the backslash at sixty-two;
                    // the two are unrelated entries.
                    StrPs(ref sts, "/");
                    CurrentTree.Generator = new GeneratorDelegate(CC_439);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "v");
                    CurrentTree.Generator = new GeneratorDelegate(CC_440);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "A");
                    CurrentTree.Generator = new GeneratorDelegate(CC_441);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "\\" is the C# escape for a single backslash, so this string also has length
                    // one. It gets CC_442 here and CC_537 in the loop.
                    StrPs(ref sts, "\\");
                    CurrentTree.Generator = new GeneratorDelegate(CC_442);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "e");
                    CurrentTree.Generator = new GeneratorDelegate(CC_443);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "G");
                    CurrentTree.Generator = new GeneratorDelegate(CC_444);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "B");
                    CurrentTree.Generator = new GeneratorDelegate(CC_445);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "D");
                    CurrentTree.Generator = new GeneratorDelegate(CC_446);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "L");
                    CurrentTree.Generator = new GeneratorDelegate(CC_447);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The opening brace at position 68 gets CC_448, eighteen places after the
                    // closing brace at position 50.
                    StrPs(ref sts, "{");
                    CurrentTree.Generator = new GeneratorDelegate(CC_448);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "I");
                    CurrentTree.Generator = new GeneratorDelegate(CC_449);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "Y");
                    CurrentTree.Generator = new GeneratorDelegate(CC_450);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "d" is seventy-first. Lower-case d is reached after 70 failed attempts,
                    // while upper-case D at position 66 needs 65.
                    StrPs(ref sts, "d");
                    CurrentTree.Generator = new GeneratorDelegate(CC_451);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The comma is seventy-second, with CC_452 here and CC_547 in the loop.
                    StrPs(ref sts, ",");
                    CurrentTree.Generator = new GeneratorDelegate(CC_452);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "n");
                    CurrentTree.Generator = new GeneratorDelegate(CC_453);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "z");
                    CurrentTree.Generator = new GeneratorDelegate(CC_454);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "?" is seventy-fifth. Like every literal, it can be matched at any
                    // repetition, including as the first character.
                    StrPs(ref sts, "?");
                    CurrentTree.Generator = new GeneratorDelegate(CC_455);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "2");
                    CurrentTree.Generator = new GeneratorDelegate(CC_456);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "6");
                    CurrentTree.Generator = new GeneratorDelegate(CC_457);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The semicolon is seventy-eighth and gets CC_458. Punctuation that might
                    // separate items elsewhere is just another accepted character here.
                    StrPs(ref sts, ";");
                    CurrentTree.Generator = new GeneratorDelegate(CC_458);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "V");
                    CurrentTree.Generator = new GeneratorDelegate(CC_459);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "t");
                    CurrentTree.Generator = new GeneratorDelegate(CC_460);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // Lower-case "l" is eighty-first. Upper-case "L" was at position 67, and the
                    // digit "1" at position 9.
                    StrPs(ref sts, "l");
                    CurrentTree.Generator = new GeneratorDelegate(CC_461);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The underscore is eighty-second, with CC_462 here and CC_557 in the loop.
                    StrPs(ref sts, "_");
                    CurrentTree.Generator = new GeneratorDelegate(CC_462);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "H" is eighty-third. Only twelve literals remain after it in the list.
                    StrPs(ref sts, "H");
                    CurrentTree.Generator = new GeneratorDelegate(CC_463);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "y");
                    CurrentTree.Generator = new GeneratorDelegate(CC_464);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // The closing parenthesis is eighty-fifth, sixty-three positions after the
                    // opening one. It gets CC_465 here and CC_560 in the loop.
                    StrPs(ref sts, ")");
                    CurrentTree.Generator = new GeneratorDelegate(CC_465);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "S");
                    CurrentTree.Generator = new GeneratorDelegate(CC_466);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "@" is eighty-seventh and gets CC_467.
                    StrPs(ref sts, "@");
                    CurrentTree.Generator = new GeneratorDelegate(CC_467);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "N");
                    CurrentTree.Generator = new GeneratorDelegate(CC_468);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "M");
                    CurrentTree.Generator = new GeneratorDelegate(CC_469);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "U" is ninetieth. With five entries left, a character not matched by this
                    // point has cost ninety StrPs calls.
                    StrPs(ref sts, "U");
                    CurrentTree.Generator = new GeneratorDelegate(CC_470);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "w");
                    CurrentTree.Generator = new GeneratorDelegate(CC_471);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    StrPs(ref sts, "i");
                    CurrentTree.Generator = new GeneratorDelegate(CC_472);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "W" is ninety-third, next to last but one; "q" and "j" are the only
                    // alternatives left after it.
                    StrPs(ref sts, "W");
                    CurrentTree.Generator = new GeneratorDelegate(CC_473);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // "q" is ninety-fourth and maps to CC_474.
                    StrPs(ref sts, "q");
                    CurrentTree.Generator = new GeneratorDelegate(CC_474);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
                if (!sts)
                {
                    Push(CreateTree());
                    sts = true;
                    // This is the last of the 95 alternatives. When it also fails, sts leaves the
                    // first-character block false after 95 StrPs calls and 95 Backtrack calls. Any
                    // next input for which no literal succeeds pays this full cost before the rule
                    // gives up.
                    StrPs(ref sts, "j");
                    // CC_475 is the top of the first-character generator range CC_381 to CC_475,
                    // which holds exactly 95 numbers, one per literal.
                    CurrentTree.Generator = new GeneratorDelegate(CC_475);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                }
            }
            // The status after the mandatory character is saved because the while loop below can
            // stop only by leaving sts false. The saved value is popped back into sts after the
            // loop, so the rule's result depends on the first character alone. On a failed first
            // character false is pushed and later popped, so StatusStack stays balanced on both
            // paths.
            StatusStack.Push (sts);
            // Each pass tries to add one more character. Suppose the first character matched and
            // two more then match before one fails: the loop runs three times, the third pass
            // leaves sts false, and it exits after three per-pass loop trees have been pushed and
            // popped.
            while (sts)
            {
                // Every pass pushes its own loop tree, including the final pass whose chain fails.
                // That tree is removed by the Pop at the end of the loop body, never by Backtrack.
                Push(CreateLoopTree());
                // sts is always true here, since the while condition has just tested it.
                if (sts)
                {
                    // The loop body repeats the first-character list in the same order with the
                    // same 95 literals; only the generators differ, running from CC_476 through
                    // CC_570. A change to the accepted set has to be made in both lists to keep
                    // the first and later characters consistent.
                    Push(CreateTree());
                    // Here too, sts is reset before the first attempt of the pass, so each literal
                    // in the loop starts from success, as in the first-character block.
                    sts = true;
                    StrPs(ref sts, "C");
                    // CC_476 is the loop counterpart of CC_381: the same literal "C", but matched
                    // as the second or a later character.
                    CurrentTree.Generator = new GeneratorDelegate(CC_476);
                    if (sts)
                        Pop();
                    else
                        Backtrack();
                    // The same ordered-choice guard as in the first block. Once a literal in this
                    // pass succeeds, the rest of the pass is skipped and control falls through to
                    // the Pop that closes the pass.
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The colon in the loop gets CC_477, which is CC_382 plus 95. The offset
                        // is the same for every position in the list.
                        StrPs(ref sts, ":");
                        CurrentTree.Generator = new GeneratorDelegate(CC_477);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "Z");
                        CurrentTree.Generator = new GeneratorDelegate(CC_478);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "7");
                        CurrentTree.Generator = new GeneratorDelegate(CC_479);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "T");
                        CurrentTree.Generator = new GeneratorDelegate(CC_480);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "8");
                        CurrentTree.Generator = new GeneratorDelegate(CC_481);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "0");
                        CurrentTree.Generator = new GeneratorDelegate(CC_482);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "R");
                        CurrentTree.Generator = new GeneratorDelegate(CC_483);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "1");
                        CurrentTree.Generator = new GeneratorDelegate(CC_484);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The space in the loop gets CC_485. For an input whose second character
                        // is a space, this is the tenth StrPs call of that pass.
                        StrPs(ref sts, " ");
                        CurrentTree.Generator = new GeneratorDelegate(CC_485);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, ".");
                        CurrentTree.Generator = new GeneratorDelegate(CC_486);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "-");
                        CurrentTree.Generator = new GeneratorDelegate(CC_487);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "p");
                        CurrentTree.Generator = new GeneratorDelegate(CC_488);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "E");
                        CurrentTree.Generator = new GeneratorDelegate(CC_489);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "<");
                        CurrentTree.Generator = new GeneratorDelegate(CC_490);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "!");
                        CurrentTree.Generator = new GeneratorDelegate(CC_491);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "r");
                        CurrentTree.Generator = new GeneratorDelegate(CC_492);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "P");
                        CurrentTree.Generator = new GeneratorDelegate(CC_493);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "^");
                        CurrentTree.Generator = new GeneratorDelegate(CC_494);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // Lower-case "c" in the loop gets CC_495, twenty places after "C" at
                        // CC_476, the same spacing as in the first list.
                        StrPs(ref sts, "c");
                        CurrentTree.Generator = new GeneratorDelegate(CC_495);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "b");
                        CurrentTree.Generator = new GeneratorDelegate(CC_496);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The opening parenthesis in the loop gets CC_497. As in the first block,
                        // nothing pairs it with a later closing parenthesis.
                        StrPs(ref sts, "(");
                        CurrentTree.Generator = new GeneratorDelegate(CC_497);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "3");
                        CurrentTree.Generator = new GeneratorDelegate(CC_498);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "Q");
                        CurrentTree.Generator = new GeneratorDelegate(CC_499);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "u");
                        CurrentTree.Generator = new GeneratorDelegate(CC_500);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "x");
                        CurrentTree.Generator = new GeneratorDelegate(CC_501);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "k");
                        CurrentTree.Generator = new GeneratorDelegate(CC_502);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "a");
                        CurrentTree.Generator = new GeneratorDelegate(CC_503);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "4");
                        CurrentTree.Generator = new GeneratorDelegate(CC_504);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "X");
                        CurrentTree.Generator = new GeneratorDelegate(CC_505);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "|");
                        CurrentTree.Generator = new GeneratorDelegate(CC_506);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The escaped double quote in the loop gets CC_507, position 32 of this
                        // pass.
                        StrPs(ref sts, "\"");
                        CurrentTree.Generator = new GeneratorDelegate(CC_507);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "h");
                        CurrentTree.Generator = new GeneratorDelegate(CC_508);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "&");
                        CurrentTree.Generator = new GeneratorDelegate(CC_509);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "]");
                        CurrentTree.Generator = new GeneratorDelegate(CC_510);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "+");
                        CurrentTree.Generator = new GeneratorDelegate(CC_511);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "9");
                        CurrentTree.Generator = new GeneratorDelegate(CC_512);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "O");
                        CurrentTree.Generator = new GeneratorDelegate(CC_513);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "~");
                        CurrentTree.Generator = new GeneratorDelegate(CC_514);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "g");
                        CurrentTree.Generator = new GeneratorDelegate(CC_515);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "K");
                        CurrentTree.Generator = new GeneratorDelegate(CC_516);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "`");
                        CurrentTree.Generator = new GeneratorDelegate(CC_517);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The single quote in the loop gets CC_518.
                        StrPs(ref sts, "'");
                        CurrentTree.Generator = new GeneratorDelegate(CC_518);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "5");
                        CurrentTree.Generator = new GeneratorDelegate(CC_519);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "f");
                        CurrentTree.Generator = new GeneratorDelegate(CC_520);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "[");
                        CurrentTree.Generator = new GeneratorDelegate(CC_521);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "o");
                        CurrentTree.Generator = new GeneratorDelegate(CC_522);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "*");
                        CurrentTree.Generator = new GeneratorDelegate(CC_523);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "=");
                        CurrentTree.Generator = new GeneratorDelegate(CC_524);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The closing brace in the loop gets CC_525, the fiftieth attempt of a
                        // pass.
                        StrPs(ref sts, "}");
                        CurrentTree.Generator = new GeneratorDelegate(CC_525);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "F");
                        CurrentTree.Generator = new GeneratorDelegate(CC_526);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "J");
                        CurrentTree.Generator = new GeneratorDelegate(CC_527);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "s");
                        CurrentTree.Generator = new GeneratorDelegate(CC_528);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "%");
                        CurrentTree.Generator = new GeneratorDelegate(CC_529);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "$");
                        CurrentTree.Generator = new GeneratorDelegate(CC_530);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "#");
                        CurrentTree.Generator = new GeneratorDelegate(CC_531);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, ">");
                        CurrentTree.Generator = new GeneratorDelegate(CC_532);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "m");
                        CurrentTree.Generator = new GeneratorDelegate(CC_533);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "/");
                        CurrentTree.Generator = new GeneratorDelegate(CC_534);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "v");
                        CurrentTree.Generator = new GeneratorDelegate(CC_535);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "A");
                        CurrentTree.Generator = new GeneratorDelegate(CC_536);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The escaped backslash in the loop gets CC_537.
                        StrPs(ref sts, "\\");
                        CurrentTree.Generator = new GeneratorDelegate(CC_537);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "e");
                        CurrentTree.Generator = new GeneratorDelegate(CC_538);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "G");
                        CurrentTree.Generator = new GeneratorDelegate(CC_539);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "B");
                        CurrentTree.Generator = new GeneratorDelegate(CC_540);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "D");
                        CurrentTree.Generator = new GeneratorDelegate(CC_541);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "L");
                        CurrentTree.Generator = new GeneratorDelegate(CC_542);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "{");
                        CurrentTree.Generator = new GeneratorDelegate(CC_543);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "I");
                        CurrentTree.Generator = new GeneratorDelegate(CC_544);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "Y");
                        CurrentTree.Generator = new GeneratorDelegate(CC_545);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "d");
                        CurrentTree.Generator = new GeneratorDelegate(CC_546);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, ",");
                        CurrentTree.Generator = new GeneratorDelegate(CC_547);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "n");
                        CurrentTree.Generator = new GeneratorDelegate(CC_548);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "z");
                        CurrentTree.Generator = new GeneratorDelegate(CC_549);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // "?" in the loop gets CC_550.
                        StrPs(ref sts, "?");
                        CurrentTree.Generator = new GeneratorDelegate(CC_550);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "2");
                        CurrentTree.Generator = new GeneratorDelegate(CC_551);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "6");
                        CurrentTree.Generator = new GeneratorDelegate(CC_552);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, ";");
                        CurrentTree.Generator = new GeneratorDelegate(CC_553);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "V");
                        CurrentTree.Generator = new GeneratorDelegate(CC_554);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "t");
                        CurrentTree.Generator = new GeneratorDelegate(CC_555);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "l");
                        CurrentTree.Generator = new GeneratorDelegate(CC_556);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "_");
                        CurrentTree.Generator = new GeneratorDelegate(CC_557);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "H");
                        CurrentTree.Generator = new GeneratorDelegate(CC_558);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "y");
                        CurrentTree.Generator = new GeneratorDelegate(CC_559);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // The closing parenthesis in the loop gets CC_560.
                        StrPs(ref sts, ")");
                        CurrentTree.Generator = new GeneratorDelegate(CC_560);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "S");
                        CurrentTree.Generator = new GeneratorDelegate(CC_561);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "@");
                        CurrentTree.Generator = new GeneratorDelegate(CC_562);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "N");
                        CurrentTree.Generator = new GeneratorDelegate(CC_563);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "M");
                        CurrentTree.Generator = new GeneratorDelegate(CC_564);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "U");
                        CurrentTree.Generator = new GeneratorDelegate(CC_565);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "w");
                        CurrentTree.Generator = new GeneratorDelegate(CC_566);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "i");
                        CurrentTree.Generator = new GeneratorDelegate(CC_567);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        StrPs(ref sts, "W");
                        CurrentTree.Generator = new GeneratorDelegate(CC_568);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // "q" in the loop gets CC_569; only "j" remains after it.
                        StrPs(ref sts, "q");
                        CurrentTree.Generator = new GeneratorDelegate(CC_569);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                    if (!sts)
                    {
                        Push(CreateTree());
                        sts = true;
                        // Last alternative of the pass. If it fails too, sts leaves the pass
                        // false, the pass's loop tree is popped below, and the while condition
                        // ends the repetition.
                        StrPs(ref sts, "j");
                        // CC_570 closes the loop range CC_476 to CC_570, again 95 numbers.
                        CurrentTree.Generator = new GeneratorDelegate(CC_570);
                        if (sts)
                            Pop();
                        else
                            Backtrack();
                    }
                }
                // Closes this pass's loop tree whether the pass matched or not. On the final,
                // failing pass all 95 literal trees have already been backtracked one by one, so
                // this Pop removes only the loop tree before the while condition sees sts false.
                Pop();
            }
            // Balances the loop tree pushed before the first character. By this point every
            // per-pass tree and every per-literal tree has been settled, so the next two
            // settlements apply to the second tree and then the outer tree.
            Pop();
            // Restores the status saved after the first character. Without this the rule would
            // always report failure, because the loop exits only with sts false. For a single
            // matched character followed by no further match, sts is false just before this line
            // and true after it.
            sts = StatusStack.Pop ();

            // By the pairing of pushes and pops above, the tree current at this point is the
            // second one pushed at the start, the one that spans every repetition. DefaultGen is
            // attached to it before it is settled, on both the success and the failure path.
            CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
            // Settles the second tree with the restored status: Pop when at least one character
            // matched, Backtrack otherwise.
            if (sts)
                Pop();
            else
                Backtrack();
            // Settles the outer tree. On success the method returns with sts true, so the
            // Backtrack below runs only on the failure path.
            if (sts) { Pop(); return;}
            // Failure path, reached only when the first character matched none of the 95 literals.
            // In that case false was saved and restored, the loop never ran, the first loop tree
            // was popped, the second tree was backtracked just above, the outer tree is
            // backtracked here, and sts stays false for the caller.
            Backtrack();
        }
        //</Generated_Methods>
    }
    //</Class>
}
