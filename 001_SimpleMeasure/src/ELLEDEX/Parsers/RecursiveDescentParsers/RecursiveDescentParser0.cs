/*
 * Parses a grammar description and turns it into C# parser source. Each CC_Name(ref bool sts)
 * method recognizes one construct of the notation in InStream. It builds nodes with Push, Pop and
 * Backtrack, and gives each node a Generator: one of the numbered CC_n(Tree) methods, DefaultGen
 * or NopGen. Every parse method returns at once if sts arrives false, and it reports its result by
 * leaving sts true or false, so sequences are plain chains of calls and alternatives are if (!sts)
 * blocks. The numbered generators turn matched nodes into code through Write and CallNode, using
 * OutputIndexStack to choose the output index for generator methods, closing braces and appended
 * blocks. The parse code they emit has the same shape as the parse methods here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// Each rule method follows one skeleton: push a rule node with CreateTree(true), push a node
    /// for each attempt, set that node's Generator, then Pop on success or call Backtrack on
    /// failure, and close the rule node the same way.
    /// </summary>
    public class RecursiveDescentParser0 : RecursiveDescentParser
    {
        /// <summary>
        /// The constructor body is empty, so all parser state, including InStream, CurrentTree and
        /// the stacks, comes from the base class through the forwarded arguments.
        /// </summary>
        public RecursiveDescentParser0(InputStream src, Tree tree, List<OutputStream> stream) : base(src, tree, stream)
        {
        }

        /// <summary>
        /// Top rule of a grammar file: (S (Admix | Comnt))* S Head (S Stm)+ S CcEnd ApndSrc*.
        /// Inline blocks and comments may come before the header, at least one statement is
        /// required, and after End the %% blocks are read until one fails or the input ends.
        /// </summary>
        public void CC_CC(ref bool sts)
        {
            // Entry guard shared by every parse method: once a step in the caller's sequence has
            // failed, the remaining calls do nothing, so the caller only needs to test sts once at
            // the end.
            if (!sts) return;
            // Rule node, closed by the Pop or Backtrack at the end of the method; every Push in
            // between is matched by a Pop or Backtrack before that point.
            Push(CreateTree(true));
            // Zero-or-more loop: sts is saved on StatusStack before the loop and restored after
            // it, so the failing iteration that ends the loop does not make the rule fail.
            Push(CreateTree()); sts = true; Push(CreateLoopTree()); StatusStack.Push(sts);
            // Stops at the first iteration that fails or when the input is exhausted; each
            // iteration resets sts to true before it tries its item.
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; CC_S(ref sts);
                    if (sts) {
                        // An inline % block is tried first; a !! comment is tried at the same
                        // position only if that attempt was backtracked.
                        Push(CreateTree()); sts = true; CC_Admix(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                        if (!sts) {
                            Push(CreateTree()); sts = true; CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                        }
                    }
                    // Closes the iteration node; a failed iteration is backtracked and leaves sts
                    // false, which is what ends the while loop.
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            // After the preamble, whitespace and the header are required; if Head fails, sts stays
            // false and every later call in this method returns at once.
            Pop(); sts = StatusStack.Pop(); CC_S(ref sts); CC_Head(ref sts); Push(CreateLoopTree());
            if (sts) {
                // The first statement is parsed outside the loop, so this one-or-more repetition
                // requires at least one Stm.
                Push(CreateTree()); sts = true; CC_S(ref sts); CC_Stm(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            // The status is saved after the first statement: if that statement failed, false is
            // restored after the loop and the rule fails; otherwise a failing later statement is
            // absorbed.
            StatusStack.Push(sts);
            // Unlike the zero-or-more loops, this loop has no Eos test; it ends only when an
            // iteration fails.
            while (sts) {
                // Each further statement attempt gets its own loop node, which the Pop after the
                // attempt removes.
                Push(CreateLoopTree());
                if (sts) {
                    Push(CreateTree()); sts = true; CC_S(ref sts); CC_Stm(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
                Pop();
            }
            // The End keyword, after optional whitespace, ends the statement list; the status is
            // then saved again for the zero-or-more loop of %% blocks.
            Pop(); sts = StatusStack.Pop(); CC_S(ref sts); CC_CcEnd(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
            // The loop body pushes no node of its own, because CC_ApndSrc pushes and closes its
            // own rule node on each call.
            while (sts && !InStream.Eos) { CC_ApndSrc(ref sts); }
            Pop(); sts = StatusStack.Pop();
            // Closes the whole sequence node; on failure this node and then the rule node are each
            // backtracked.
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        //* Head ::= "RecursiveDescentParser0" SP Name
        public void CC_Head(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // Exact keyword, at least one whitespace character (SP), then the class name. CC_1
            // writes the namespace, class and constructor from that name, so
            // 'RecursiveDescentParser0 Calc' yields partial class Calc.
            Push(CreateTree()); sts = true; StrPs(ref sts, @"RecursiveDescentParser0"); CC_SP(ref sts); CC_Name(ref sts); CurrentTree.Generator = CC_1; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        //* CcEnd ::= "End"
        public void CC_CcEnd(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // CC_2 emits the braces that close the class and namespace opened by CC_1.
            Push(CreateTree()); sts = true; StrPs(ref sts, @"End"); CurrentTree.Generator = CC_2; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Stm ::= Name S '::=' S Exp S ';' | Admix | Comnt. The first form becomes one emitted
        /// parse method through CC_3. Inline blocks and comments between statements are also
        /// accepted as statements.
        /// </summary>
        public void CC_Stm(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // If any part fails, for example a missing ';', this attempt is backtracked and the
            // Admix and Comnt forms are tried from the same start.
            Push(CreateTree()); sts = true; CC_Name(ref sts); CC_S(ref sts); StrPs(ref sts, @"::="); CC_S(ref sts); CC_Exp(ref sts); CC_S(ref sts); StrPs(ref sts, @";");
            CurrentTree.Generator = CC_3; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Admix(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Exp ::= Rul (S OrExp)*: the first alternative, then any number of '|' alternatives. The
        /// loop restores the saved status, so the failed OrExp attempt at the closing ';' leaves
        /// the expression successful.
        /// </summary>
        public void CC_Exp(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Rul(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; CC_S(ref sts); CC_OrExp(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        //* OrExp ::= '|' S Rul
        public void CC_OrExp(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // CC_4 wraps this alternative's code in if (!sts) { ... }, so in the emitted code an
            // alternative runs only when every alternative before it has failed.
            Push(CreateTree()); sts = true; CharPs(ref sts, '|'); CC_S(ref sts); CC_Rul(ref sts); CurrentTree.Generator = CC_4; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Rul ::= Syn (S Comnt)* [S ':' S (Gen | '-' (S Comnt)*)]. The part after ':' chooses the
        /// Generator for this alternative's node in the emitted code: a new template method (CC_5),
        /// NopGen for '-' (CC_6), or DefaultGen when ':' is absent (CC_8).
        /// </summary>
        public void CC_Rul(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Syn(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; CC_S(ref sts); CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            Pop(); sts = StatusStack.Pop();
            if (sts) {
                // After ':' either a template (Gen) follows, or '-'. The '-' form gets CC_6, which
                // writes the sequence's parse code and gives its node NopGen, so it writes nothing.
                Push(CreateTree()); sts = true; CC_S(ref sts); CharPs(ref sts, ':'); CC_S(ref sts);
                // The template form is tried first; if it fails, this attempt is backtracked and
                // the '-' form is tried after the same ':'.
                if (sts) {
                    Push(CreateTree()); sts = true; CC_Gen(ref sts); CurrentTree.Generator = CC_5; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CharPs(ref sts, '-'); Push(CreateLoopTree()); StatusStack.Push(sts);
                        while (sts && !InStream.Eos) {
                            if (sts) {
                                Push(CreateTree()); sts = true; CC_S(ref sts); CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                            }
                        }
                        Pop(); sts = StatusStack.Pop();
                        CurrentTree.Generator = CC_6; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                // Closes the ':' branch; if no ':' follows, this node is backtracked and the empty
                // alternative below supplies CC_8.
                CurrentTree.Generator = CC_7; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    // Empty alternative that always succeeds, so a Rul never fails for lack of a
                    // ':' part.
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_8; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            // CC_9 emits Push(CreateTree()); sts = true; before the alternative's code and the
            // Pop/Backtrack pair after it, which is the frame each alternative in this class uses.
            CurrentTree.Generator = CC_9; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Syn ::= [Comnt (S Comnt)* S] (Trm | '-') ((S Comnt)* SP Trm)*. Terms in a sequence must
        /// be separated by at least one whitespace character, and comments may appear before the
        /// first term or between terms.
        /// </summary>
        public void CC_Syn(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // Optional leading comments: sts is saved on StatusStack around the attempt and
            // restored afterwards, so a sequence without comments does not fail here.
            Push(CreateTree()); sts = true; Push(CreateTree()); StatusStack.Push(sts);
            if (sts) {
                Push(CreateTree()); sts = true; CC_Comnt(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
                while (sts && !InStream.Eos) {
                    if (sts) {
                        Push(CreateTree()); sts = true; CC_S(ref sts); CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                Pop(); sts = StatusStack.Pop(); CC_S(ref sts);
                CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            Pop(); sts = StatusStack.Pop();
            if (sts) {
                Push(CreateTree()); sts = true; CC_Trm(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    // '-' is accepted in place of the first term, and NopGen makes its node write
                    // nothing.
                    Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CurrentTree.Generator = NopGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            // Further terms follow. The loop ends at the first attempt that finds no SP followed
            // by a Trm, such as ' :' or ' ;' after the last term, and that attempt is backtracked.
            Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; Push(CreateLoopTree()); StatusStack.Push(sts);
                    while (sts && !InStream.Eos) {
                        if (sts) {
                            Push(CreateTree()); sts = true; CC_S(ref sts); CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                        }
                    }
                    Pop(); sts = StatusStack.Pop(); CC_SP(ref sts); CC_Trm(ref sts);
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Trm ::= Trm2 ('*' | '+' | '{' count '}' | '?' | ) | '&lt;&lt;EOF&gt;&gt;' | Admix. The
        /// suffix sets how the emitted code repeats Trm2: '*' zero or more times (CC_10), '+' one
        /// or more (CC_11), {n} exactly n (CC_15), {n,m} from n to m (CC_14), '?' optionally
        /// (CC_18), and no suffix once (CC_19).
        /// </summary>
        public void CC_Trm(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Trm2(ref sts);
            if (sts) {
                Push(CreateTree()); sts = true;
                if (sts) {
                    Push(CreateTree()); sts = true; CharPs(ref sts, '*'); CurrentTree.Generator = CC_10; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CharPs(ref sts, '+'); CurrentTree.Generator = CC_11; if (sts) { Pop(); } else { Backtrack(); }
                    }
                    if (!sts) {
                        Push(CreateTree()); sts = true;
                        if (sts) {
                            // '{', optional whitespace, then one or more digits. The first digit
                            // is read outside the loop and the rest inside it, and each matched
                            // digit is consumed with SetCopySourceId and ++InStream.Index.
                            Push(CreateTree()); sts = true; CharPs(ref sts, '{'); CC_S(ref sts); Push(CreateLoopTree()); Push(CreateTree());
                            if (sts) {
                                // Inline character test: it fails at end of input; otherwise
                                // GrpRange sets sts from the current character, and the index is
                                // advanced only afterwards, on success.
                                do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, '0', '9'); if (sts) { break; } } while (false);
                            }
                            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                            else { Backtrack(); }
                            StatusStack.Push(sts);
                            // One-or-more digit loop without an Eos test; the Eos check inside the
                            // do block makes the iteration fail at end of input.
                            while (sts) {
                                Push(CreateLoopTree()); Push(CreateTree());
                                if (sts) {
                                    do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, '0', '9'); if (sts) { break; } } while (false);
                                }
                                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                                else { Backtrack(); }
                                Pop();
                            }
                            Pop(); sts = StatusStack.Pop();
                            CurrentTree.Generator = CC_12; if (sts) { Pop(); } else { Backtrack(); }
                        }
                        // The upper bound is optional: the ',' form (CC_14) is tried first, and
                        // the empty alternative (CC_15) gives an exact count.
                        if (sts) {
                            Push(CreateTree()); sts = true;
                            if (sts) {
                                Push(CreateTree()); sts = true; CC_S(ref sts); CharPs(ref sts, ','); CC_S(ref sts); Push(CreateTree());
                                if (sts) {
                                    // The upper bound must start with 1 to 9, while the lower
                                    // bound is any run of digits, so {0,3} is accepted and {2,0}
                                    // fails on the '0' and then on the required '}'.
                                    do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, '1', '9'); if (sts) { break; } } while (false);
                                }
                                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                                else { Backtrack(); }
                                Push(CreateLoopTree()); StatusStack.Push(sts);
                                while (sts && !InStream.Eos) {
                                    Push(CreateTree());
                                    if (sts) {
                                        do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, '0', '9'); if (sts) { break; } } while (false);
                                    }
                                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                                    else { Backtrack(); }
                                }
                                // The trailing CC_S allows whitespace before the closing '}'.
                                Pop(); sts = StatusStack.Pop(); CC_S(ref sts);
                                CurrentTree.Generator = CC_13; if (sts) { Pop(); } else { Backtrack(); }
                            }
                            // CC_14 emits two counted loops: for {2,4}, the first runs 2 times and
                            // the second runs 4 - 2 = 2 times, with sts saved and restored around
                            // the second so those extra repetitions are optional.
                            CurrentTree.Generator = CC_14; if (sts) { Pop(); } else { Backtrack(); }
                            if (!sts) {
                                // CC_15 gives exactly n repetitions with no status save, so any
                                // repetition that fails makes the term fail.
                                Push(CreateTree()); sts = true; CurrentTree.Generator = CC_15; if (sts) { Pop(); } else { Backtrack(); }
                            }
                        }
                        // The closing brace is required for both count forms; without it the whole
                        // '{' suffix is backtracked.
                        CharPs(ref sts, '}');
                        CurrentTree.Generator = CC_16; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                CurrentTree.Generator = CC_17; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    // '?' becomes an optional block: CC_18 saves sts on StatusStack around the
                    // term's code and restores it afterwards.
                    Push(CreateTree()); sts = true; CharPs(ref sts, '?'); CurrentTree.Generator = CC_18; if (sts) { Pop(); } else { Backtrack(); }
                }
                if (!sts) {
                    // No suffix: this empty alternative always succeeds, and CC_19 writes the
                    // term's code unchanged.
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_19; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = CC_20; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                // '<<EOF>>' is tried only after the Trm2 forms fail; CC_21 turns it into EosPs(ref
                // sts).
                Push(CreateTree()); sts = true; StrPs(ref sts, @"<<EOF>>"); CurrentTree.Generator = CC_21; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // An inline % block may stand in a sequence like a term; its node keeps
                // DefaultGen.
                Push(CreateTree()); sts = true; CC_Admix(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Trm2 ::= Name | String | Char ['-' Char] | '.' | Group | '(' S Exp S ')'. The emitted
        /// code for each form is a rule call CC_Name(ref sts), StrPs, RangePs or CharPs, EmptyPs,
        /// an inline character class, or a nested if (sts) block.
        /// </summary>
        public void CC_Trm2(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // A Name such as Digit becomes ' CC_Digit(ref sts);' through CC_22, so every
            // referenced name needs a statement that defines it.
            Push(CreateTree()); sts = true; CC_Name(ref sts); CurrentTree.Generator = CC_22; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_String(ref sts); CurrentTree.Generator = CC_23; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Char(ref sts);
                if (sts) {
                    // 'a'-'z' becomes a RangePs over both characters (CC_24); without '-', the
                    // empty alternative gives a CharPs with the single character (CC_25). Neither
                    // adds quotes around the characters.
                    Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CC_Char(ref sts); CurrentTree.Generator = CC_24; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CurrentTree.Generator = CC_25; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                CurrentTree.Generator = CC_26; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // '.' is written as EmptyPs(ref sts) by CC_27.
                Push(CreateTree()); sts = true; CharPs(ref sts, '.'); CurrentTree.Generator = CC_27; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Group(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // A parenthesized expression is written by CC_28 inside if (sts) { }, so its code
                // runs only while the enclosing sequence has not failed.
                Push(CreateTree()); sts = true; CharPs(ref sts, '('); CC_S(ref sts); CC_Exp(ref sts); CC_S(ref sts); CharPs(ref sts, ')');
                CurrentTree.Generator = CC_28; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Gen ::= Obj (S Obj)*: a template is a whitespace-separated list of items, and each item
        /// writes statements into the generator method that CC_5 defines.
        /// </summary>
        public void CC_Gen(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Obj(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; CC_S(ref sts); CC_Obj(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Template items: $N for an element's output, a string to write, '#' for a unique index,
        /// &lt;[N] Gen&gt; to switch the output index, a symbol statement, '/' for a line break,
        /// plus inline blocks and comments, tried in that order.
        /// </summary>
        public void CC_Obj(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // '$' must be followed directly by a number, with no whitespace in between.
            Push(CreateTree()); sts = true; CharPs(ref sts, '$'); CC_Numb(ref sts); CurrentTree.Generator = CC_29; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_String(ref sts); CurrentTree.Generator = CC_30; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // '#' emits code that stores a fresh value from GetUniqueIndex in a variable named
                // uid and writes it.
                Push(CreateTree()); sts = true; CharPs(ref sts, '#'); CurrentTree.Generator = CC_31; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '<'); CC_S(ref sts);
                if (sts) {
                    Push(CreateTree()); sts = true; CC_Numb(ref sts); CC_SP(ref sts); CurrentTree.Generator = CC_32; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        // With a number, as in <3 ...>, CC_34 emits OutputIndexStack.Push(3 - 1);
                        // without one, CC_33 supplies 2, so < ... > pushes 2 - 1 = 1.
                        Push(CreateTree()); sts = true; CurrentTree.Generator = CC_33; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                // The nested Gen may hold further <...> items, and the closing '>' may follow
                // optional whitespace.
                CC_Gen(ref sts); CC_S(ref sts); CharPs(ref sts, '>');
                CurrentTree.Generator = CC_34; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // Symbl is tried before the single-character items; it begins with a Name, so it
                // cannot take input meant for '/', '%' or '!!'.
                Push(CreateTree()); sts = true; CC_Symbl(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                // '/' becomes code that writes a CRLF line break (CC_35).
                Push(CreateTree()); sts = true; CharPs(ref sts, '/'); CurrentTree.Generator = CC_35; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Admix(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_Comnt(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Symbl ::= Name [S '=' S SymbObj (S '+' S SymbObj)*] S ';'. With '=' it emits a SetSymbol
        /// call built from the listed objects (CC_36); a bare 'name;' emits
        /// Write(GetSymbol("name")) (CC_37).
        /// </summary>
        public void CC_Symbl(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Name(ref sts);
            if (sts) {
                // The '=' branch needs at least one SymbObj, and further ones follow a '+'; if '='
                // is absent this branch is backtracked and the empty alternative is used.
                Push(CreateTree()); sts = true; CC_S(ref sts); CharPs(ref sts, '='); CC_S(ref sts); CC_SymbObj(ref sts); Push(CreateLoopTree()); StatusStack.Push(sts);
                while (sts && !InStream.Eos) {
                    if (sts) {
                        Push(CreateTree()); sts = true; CC_S(ref sts); CharPs(ref sts, '+'); CC_S(ref sts); CC_SymbObj(ref sts);
                        CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                Pop(); sts = StatusStack.Pop();
                CurrentTree.Generator = CC_36; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_37; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            // The ';' ends both forms; without it the item fails and CC_Obj goes on to its next
            // alternative.
            CC_S(ref sts); CharPs(ref sts, ';');
            CurrentTree.Generator = CC_38; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Value parts of a symbol assignment: another symbol through GetSymbol (CC_39), a string
        /// as written, or $N through GetString(tree, N - 1) (CC_40).
        /// </summary>
        public void CC_SymbObj(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_Name(ref sts); CurrentTree.Generator = CC_39; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_String(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '$'); CC_Numb(ref sts); CurrentTree.Generator = CC_40; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        //* Group ::= "[" GrpObj "]"
        public void CC_Group(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // CC_41 wraps the tests emitted by GrpObj in an Eos check, a single-character consume
            // and a Pop/Backtrack frame, the same frame the inline classes in this class use.
            Push(CreateTree()); sts = true; CharPs(ref sts, '['); CC_GrpObj(ref sts); CharPs(ref sts, ']'); CurrentTree.Generator = CC_41; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// A '^' before the members gives a negated class (CC_45); otherwise the class is plain
        /// (CC_49). Members are single characters, ranges a-b, escapes, or a quote, which is
        /// written with a backslash so that it is valid inside the emitted '...' literal.
        /// </summary>
        public void CC_GrpObj(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // Negated branch: here the first member may itself be '^', because only \ ] - and '
            // are excluded.
            Push(CreateTree()); sts = true; CharPs(ref sts, '^');
            if (sts) {
                Push(CreateTree()); sts = true; Push(CreateTree());
                if (sts) {
                    // Negated test: any GrpChar that matches sets sts to false and leaves the
                    // block, so reaching the final sts = true means the character is none of the
                    // listed ones.
                    do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                        GrpChar(ref sts, ']'); if (sts) { sts = false; break; }
                        GrpChar(ref sts, '-'); if (sts) { sts = false; break; }
                        GrpChar(ref sts, '\''); if (sts) { sts = false; break; }
                        sts = true; } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
                CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    // A quote member is written as \' by CC_42, so the emitted character literal
                    // reads '\''.
                    Push(CreateTree()); sts = true; CharPs(ref sts, '\''); CurrentTree.Generator = CC_42; if (sts) { Pop(); } else { Backtrack(); }
                }
                if (!sts) {
                    Push(CreateTree()); sts = true; CC_GrpEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            if (sts) {
                // A member followed by '-' and another member is a range (CC_43); otherwise it is
                // a single character (CC_44). Both emit 'if (sts) { sts = false; break; }', so a
                // match rejects the character.
                Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CC_GrpChr(ref sts); CurrentTree.Generator = CC_43; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_44; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            // The remaining members are optional: the status is saved around CC_NotGrpNext, so a
            // class with one member, such as [^a], still succeeds.
            Push(CreateTree()); StatusStack.Push(sts); CC_NotGrpNext(ref sts); Pop(); sts = StatusStack.Pop();
            // CC_45 writes the member tests followed by sts = true, which accepts a character that
            // matched none of them.
            CurrentTree.Generator = CC_45; if (sts) { Pop(); } else { Backtrack(); }
            // Plain class, tried when the negated form fails. Its first member excludes '^' too,
            // so an unescaped leading '^' always means negation.
            if (!sts) {
                Push(CreateTree()); sts = true;
                if (sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '^'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, ']'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '-'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '\''); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CharPs(ref sts, '\''); CurrentTree.Generator = CC_46; if (sts) { Pop(); } else { Backtrack(); }
                    }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CC_GrpEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                if (sts) {
                    // The positive tests from CC_47 and CC_48 end with 'if (sts) { break; }' and
                    // keep the match. CC_43 reads positions 1 and 3 where CC_47 reads 0 and 2,
                    // because '^' takes position 0 in the negated form.
                    Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CC_GrpChr(ref sts); CurrentTree.Generator = CC_47; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CurrentTree.Generator = CC_48; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                // Optional remaining members through CC_GrpNext, with the status saved the same
                // way.
                Push(CreateTree()); StatusStack.Push(sts); CC_GrpNext(ref sts); Pop(); sts = StatusStack.Pop();
                // CC_49 writes the first member's test and then the rest, with no trailing sts =
                // true, so a character that matches no member leaves sts false.
                CurrentTree.Generator = CC_49; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Recursive list of the remaining members of a plain class: one member, either a range
        /// (CC_50) or a single character (CC_51), then either the rest (CC_52) or nothing (CC_53);
        /// CC_54 writes them in order.
        /// </summary>
        public void CC_GrpNext(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_GrpChr(ref sts);
            if (sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CC_GrpChr(ref sts); CurrentTree.Generator = CC_50; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_51; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            if (sts) {
                // The recursion ends when no further member parses, for example at ']', and the
                // empty alternative then succeeds.
                Push(CreateTree()); sts = true; CC_GrpNext(ref sts); CurrentTree.Generator = CC_52; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_53; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = CC_54; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Same member list as CC_GrpNext, but CC_55 and CC_56 emit 'sts = false; break;' on a
        /// match, as a negated class requires.
        /// </summary>
        public void CC_NotGrpNext(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_GrpChr(ref sts);
            if (sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '-'); CC_GrpChr(ref sts); CurrentTree.Generator = CC_55; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_56; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            if (sts) {
                Push(CreateTree()); sts = true; CC_NotGrpNext(ref sts); CurrentTree.Generator = CC_57; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CurrentTree.Generator = CC_58; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = CC_59; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// One class member after the first: any character except \ ] - and ', a quote written as
        /// \' (CC_60), or an escape (CC_GrpEsc).
        /// </summary>
        public void CC_GrpChr(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; Push(CreateTree());
            if (sts) {
                // '-' is excluded so it can act as the range operator; a literal '-' in a class
                // needs the escape \-.
                do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                    GrpChar(ref sts, ']'); if (sts) { sts = false; break; }
                    GrpChar(ref sts, '-'); if (sts) { sts = false; break; }
                    GrpChar(ref sts, '\''); if (sts) { sts = false; break; }
                    sts = true; } while (false);
            }
            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
            else { Backtrack(); }
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '\''); CurrentTree.Generator = CC_60; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (!sts) {
                Push(CreateTree()); sts = true; CC_GrpEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Escape inside a class: a backslash followed by one of [ ] - ^ (CC_61), x with two hex
        /// digits (CC_62), u with four hex digits (CC_63), or any other character (CC_64).
        /// </summary>
        public void CC_GrpEsc(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '\\');
            if (sts) {
                Push(CreateTree()); sts = true; Push(CreateTree());
                if (sts) {
                    // Positive test chained with if (!sts): each character is checked only if the
                    // previous one did not match.
                    do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '[');
                        if (!sts) { GrpChar(ref sts, ']');
                            if (!sts) { GrpChar(ref sts, '-');
                                if (!sts) { GrpChar(ref sts, '^'); }
                            }
                        }
                    } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
                CurrentTree.Generator = CC_61; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true;
                    if (sts) {
                        // \x is tried before the catch-all and must be followed by exactly two hex
                        // digits; a form such as \xZ fails here, and since the catch-all excludes
                        // x, the escape is rejected.
                        Push(CreateTree()); sts = true; CharPs(ref sts, 'x'); CC_Hex(ref sts); CC_Hex(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                    CurrentTree.Generator = CC_62; if (sts) { Pop(); } else { Backtrack(); }
                }
                if (!sts) {
                    Push(CreateTree()); sts = true;
                    if (sts) {
                        Push(CreateTree()); sts = true; CharPs(ref sts, 'u'); CC_Hex(ref sts); CC_Hex(ref sts); CC_Hex(ref sts); CC_Hex(ref sts);
                        CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                    CurrentTree.Generator = CC_63; if (sts) { Pop(); } else { Backtrack(); }
                }
                if (!sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        // The catch-all excludes x and u, so those letters only start a numeric
                        // escape, and it excludes the class-syntax characters handled above.
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '^'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '['); if (sts) { sts = false; break; }
                            GrpChar(ref sts, ']'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '-'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, 'x'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, 'u'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = CC_64; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = CC_65; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        //* Comnt ::= "!!" up to end of line
        public void CC_Comnt(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // Characters other than a newline are taken one at a time; the closing CharPs then
            // needs the newline, so a comment on a last line that has no newline fails.
            Push(CreateTree()); sts = true; StrPs(ref sts, @"!!"); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                Push(CreateTree());
                if (sts) {
                    do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\n'); if (sts) { sts = false; break; }
                        sts = true; } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
            }
            Pop(); sts = StatusStack.Pop(); CharPs(ref sts, '\n');
            // NopGen: comments write nothing to the output.
            CurrentTree.Generator = NopGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Inline block %...%: any characters except \ and %, with backslash escapes handled by
        /// CC_AdmEsc; CC_66 writes the content into the output at this point.
        /// </summary>
        public void CC_Admix(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '%'); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        // A backslash never matches this test, so every backslash goes through
                        // CC_AdmEsc, and \% is the only way to put a percent sign inside a block.
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, '%'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; CC_AdmEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
            }
            // The closing '%' is required; at end of input without it the block fails and is
            // backtracked.
            Pop(); sts = StatusStack.Pop(); CharPs(ref sts, '%');
            CurrentTree.Generator = CC_66; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// \% is written as a bare percent sign (CC_67), while any other escape such as \n keeps
        /// its backslash (CC_68); for example %a\%b% writes a%b.
        /// </summary>
        public void CC_AdmEsc(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '\\');
            if (sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '%'); CurrentTree.Generator = CC_67; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '%'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = CC_68; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = CC_69; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// A %%...%% block after End. Its content is written with 1 pushed on OutputIndexStack
        /// (CC_70), the index that CC_5 uses for generator methods and CC_2 uses for the closing
        /// braces.
        /// </summary>
        public void CC_ApndSrc(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CC_S(ref sts); StrPs(ref sts, @"%%"); Push(CreateLoopTree()); StatusStack.Push(sts);
            // CC_ApndChr takes one character or one %-sequence per call. The loop ends when it
            // fails at the closing %% or when input runs out, and StrPs then requires that %%.
            while (sts && !InStream.Eos) { CC_ApndChr(ref sts); }
            Pop(); sts = StatusStack.Pop(); StrPs(ref sts, @"%%");
            CurrentTree.Generator = CC_70; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// A content character of a %% block: any character except %, or '%' followed by a non-%
        /// character (both written, CC_71), or '%%%%' written as '%%' (CC_72). For example, 'a%b'
        /// is copied unchanged, while a lone '%%' is not content and ends the block.
        /// </summary>
        public void CC_ApndChr(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; Push(CreateTree());
            if (sts) {
                do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '%'); if (sts) { sts = false; break; }
                    sts = true; } while (false);
            }
            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
            else { Backtrack(); }
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (!sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, '%');
                if (sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '%'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = CC_71; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; StrPs(ref sts, @"%%%"); CurrentTree.Generator = CC_72; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
                CurrentTree.Generator = CC_73; if (sts) { Pop(); } else { Backtrack(); }
            }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Name ::= [A-Za-z][A-Za-z0-9]*: a letter followed by letters or digits, with no
        /// underscore. Rule names become the method names CC_&lt;Name&gt; in the emitted code.
        /// </summary>
        public void CC_Name(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; Push(CreateTree());
            if (sts) {
                // The first character must be a letter, so a name cannot start with a digit; the
                // loop below also accepts digits.
                do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, 'A', 'Z');
                    if (!sts) { GrpRange(ref sts, 'a', 'z'); }
                } while (false);
            }
            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
            else { Backtrack(); }
            Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                Push(CreateTree());
                if (sts) {
                    do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, 'A', 'Z');
                        if (!sts) { GrpRange(ref sts, 'a', 'z');
                            if (!sts) { GrpRange(ref sts, '0', '9'); }
                        }
                    } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Numb ::= [1-9][0-9]*, read with RangePs rather than an inline class. It allows neither a
        /// leading zero nor 0 itself, so $N and &lt;N&gt; count from 1.
        /// </summary>
        public void CC_Numb(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; RangePs(ref sts, '1', '9'); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; RangePs(ref sts, '0', '9'); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Double-quoted string with backslash escapes (CC_ChrEsc). A raw backslash or quote never
        /// matches the plain-character test, so both must be escaped. CC_23 and CC_30 write this
        /// node between their own text without adding quotes.
        /// </summary>
        public void CC_String(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '"'); Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                if (sts) {
                    Push(CreateTree()); sts = true; CC_ChrEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    if (!sts) {
                        Push(CreateTree()); sts = true; Push(CreateTree());
                        if (sts) {
                            do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                                GrpChar(ref sts, '"'); if (sts) { sts = false; break; }
                                sts = true; } while (false);
                        }
                        if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                        else { Backtrack(); }
                        CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                    }
                }
            }
            // A string still open at end of input fails at the closing quote and is backtracked.
            Pop(); sts = StatusStack.Pop(); CharPs(ref sts, '"');
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Char ::= '\'' (ChrEsc | any character but \) '\'': exactly one character or escape
        /// between single quotes.
        /// </summary>
        public void CC_Char(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '\'');
            if (sts) {
                // The escape is tried first, since the plain form excludes the backslash.
                Push(CreateTree()); sts = true; CC_ChrEsc(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, '\\'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CharPs(ref sts, '\'');
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        public void CC_ChrEsc(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; CharPs(ref sts, '\\');
            if (sts) {
                Push(CreateTree()); sts = true; CharPs(ref sts, 'x'); CC_Hex(ref sts); CC_Hex(ref sts); CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                if (!sts) {
                    Push(CreateTree()); sts = true; CharPs(ref sts, 'u'); CC_Hex(ref sts); CC_Hex(ref sts); CC_Hex(ref sts); CC_Hex(ref sts);
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
                if (!sts) {
                    Push(CreateTree()); sts = true; Push(CreateTree());
                    if (sts) {
                        do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, 'x'); if (sts) { sts = false; break; }
                            GrpChar(ref sts, 'u'); if (sts) { sts = false; break; }
                            sts = true; } while (false);
                    }
                    if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                    else { Backtrack(); }
                    CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
                }
            }
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// One hex digit, 0-9, A-F or a-f, consumed as a single character.
        /// </summary>
        public void CC_Hex(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; Push(CreateTree());
            if (sts) {
                do { if (InStream.Eos) { sts = false; break; } GrpRange(ref sts, '0', '9');
                    if (!sts) { GrpRange(ref sts, 'A', 'F');
                        if (!sts) { GrpRange(ref sts, 'a', 'f'); }
                    }
                } while (false);
            }
            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
            else { Backtrack(); }
            CurrentTree.Generator = DefaultGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// S ::= [ \t\r\n]*: optional whitespace. It succeeds on no input and at end of input, and
        /// NopGen keeps it out of the output.
        /// </summary>
        public void CC_S(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            // Zero-or-more loop with status restore, so missing whitespace is not a failure.
            Push(CreateTree()); sts = true; Push(CreateLoopTree()); StatusStack.Push(sts);
            while (sts && !InStream.Eos) {
                Push(CreateTree());
                if (sts) {
                    do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, ' ');
                        if (!sts) { GrpChar(ref sts, '\t');
                            if (!sts) { GrpChar(ref sts, '\r');
                                if (!sts) { GrpChar(ref sts, '\n'); }
                            }
                        }
                    } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = NopGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// SP ::= [ \t\r\n]+: at least one whitespace character, used between terms and after the
        /// header keyword; it also writes nothing.
        /// </summary>
        public void CC_SP(ref bool sts)
        {
            if (!sts) return;
            Push(CreateTree(true));
            Push(CreateTree()); sts = true; Push(CreateLoopTree()); Push(CreateTree());
            if (sts) {
                do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, ' ');
                    if (!sts) { GrpChar(ref sts, '\t');
                        if (!sts) { GrpChar(ref sts, '\r');
                            if (!sts) { GrpChar(ref sts, '\n'); }
                        }
                    }
                } while (false);
            }
            if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
            else { Backtrack(); }
            // The status is saved after the first character, so SP fails only when that first
            // whitespace character is missing.
            StatusStack.Push(sts);
            while (sts) {
                Push(CreateLoopTree()); Push(CreateTree());
                if (sts) {
                    do { if (InStream.Eos) { sts = false; break; } GrpChar(ref sts, ' ');
                        if (!sts) { GrpChar(ref sts, '\t');
                            if (!sts) { GrpChar(ref sts, '\r');
                                if (!sts) { GrpChar(ref sts, '\n'); }
                            }
                        }
                    } while (false);
                }
                if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop(); }
                else { Backtrack(); }
                Pop();
            }
            Pop(); sts = StatusStack.Pop();
            CurrentTree.Generator = NopGen; if (sts) { Pop(); } else { Backtrack(); }
            if (sts) { Pop(); return; }
            Backtrack();
        }

        /// <summary>
        /// Writes the head of the emitted file for the parsed Name: the namespace, a partial class
        /// deriving from RecursiveDescentParser, and a constructor with the same signature as this
        /// class's. The braces are left open for CC_2 to close.
        /// </summary>
        public void CC_1(Tree tree) {
            Write("namespace ELLEDEX.Parsers.RecursiveDescentParsers"); Write("\r\n");
            Write("{"); Write("\r\n");
            Write("partial class "); CallNode(tree, 2); Write(" : RecursiveDescentParser"); Write("\r\n");
            Write("{"); Write("\r\n");
            Write("public "); CallNode(tree, 2);
            Write("(InputStream src, Tree tree, List<OutputStream> stream) : base(src, tree, stream) "); Write("\r\n");
            Write("{ }"); Write("\r\n");
        }
        /// <summary>
        /// Writes the closing braces of the class and namespace with 1 on OutputIndexStack; the
        /// final CRLF comes after the Pop and goes to the previous index.
        /// </summary>
        public void CC_2(Tree tree) {
            OutputIndexStack.Push(1);
            Write("}"); Write("\r\n");
            Write("}");
            OutputIndexStack.Pop();
            Write("\r\n");
        }
        /// <summary>
        /// Emits one parse method per statement: 'Hex ::= ... ;' gives public void CC_Hex(ref bool
        /// sts) with the entry guard, a rule node, the expression's code, and the closing Pop or
        /// Backtrack.
        /// </summary>
        public void CC_3(Tree tree) {
            Write("public void CC_"); CallNode(tree, 0); Write("(ref bool sts) {"); Write("\r\n");
            Write(" if (!sts) { return; }"); Write("\r\n");
            Write(" Push(CreateTree(true));"); Write("\r\n");
            // Position 4 is Exp in Name S '::=' S Exp.
            CallNode(tree, 4);
            Write(" if (sts) { Pop(); }"); Write("\r\n");
            Write(" else { Backtrack();}"); Write("\r\n");
            Write("}"); Write("\r\n");
        }
        /// <summary>
        /// Position 2 is the Rul that follows '|' and S.
        /// </summary>
        public void CC_4(Tree tree) {
            Write(" if (!sts) {"); Write("\r\n");
            CallNode(tree, 2);
            Write("}"); Write("\r\n");
        }
        /// <summary>
        /// Emits the alternative's parse code, an assignment of a new numbered generator, and that
        /// generator method; the method is written with 1 on OutputIndexStack, apart from the parse
        /// code.
        /// </summary>
        public void CC_5(Tree tree) {
            OutputIndexStack.Push(1);
            int c = -1;
            OutputIndexStack.Pop();
            CallNode(tree, 0);
            Write(" CurrentTree.Generator = CC_");
            // c starts at -1, and the value obtained here is passed back in for the method name;
            // the two results must be equal for the emitted Generator assignment to name the
            // emitted method.
            c = GetUniqueIndex(c);
            Write(c.ToString());
            Write(";"); Write("\r\n");
            OutputIndexStack.Push(1);
            Write("\r\n");
            Write("public void CC_");
            c = GetUniqueIndex(c);
            Write(c.ToString());
            Write("(Tree tree) {"); Write("\r\n");
            // Position 5 is the Gen template, whose items write the body of the new generator.
            CallNode(tree, 5);
            Write("}"); Write("\r\n");
            OutputIndexStack.Pop();
        }
        /// <summary>
        /// '-' after ':' emits the parse code followed by NopGen, so the matched node writes
        /// nothing.
        /// </summary>
        public void CC_6(Tree tree) {
            CallNode(tree, 0);
            Write(" CurrentTree.Generator = NopGen;"); Write("\r\n");
        }
        /// <summary>
        /// CC_7 writes only child 5, the output of the ':' part (CC_5, or CC_6 for '-').
        /// </summary>
        public void CC_7(Tree tree) {
            CallNode(tree, 5);
        }
        /// <summary>
        /// No ':' part: the parse code is followed by DefaultGen.
        /// </summary>
        public void CC_8(Tree tree) {
            CallNode(tree, 0);
            Write(" CurrentTree.Generator = DefaultGen;"); Write("\r\n");
        }
        public void CC_9(Tree tree) {
            Write(" Push(CreateTree()); sts = true;"); Write("\r\n");
            CallNode(tree, 2);
            Write(" if (sts) { Pop(); }"); Write("\r\n");
            Write(" else { Backtrack(); }"); Write("\r\n");
        }
        /// <summary>
        /// For Digit*, emits Push(CreateLoopTree()); StatusStack.Push(sts); a while (sts &amp;&amp;
        /// !InStream.Eos) loop calling CC_Digit; then Pop(); sts = StatusStack.Pop();, which leaves
        /// sts as it was before the loop.
        /// </summary>
        public void CC_10(Tree tree) {
            Write(" Push(CreateLoopTree());"); Write("\r\n");
            Write(" StatusStack.Push(sts);"); Write("\r\n");
            Write(" while (sts && !InStream.Eos) { "); Write("\r\n");
            CallNode(tree, 0);
            Write("}"); Write("\r\n");
            Write(" Pop(); sts = StatusStack.Pop();"); Write("\r\n");
        }
        /// <summary>
        /// '+' writes the term once before the loop and again inside it. The status is saved after
        /// the first copy, so only that copy is required, and the loop has no Eos test, as in the
        /// parse methods here.
        /// </summary>
        public void CC_11(Tree tree) {
            Write(" Push(CreateLoopTree());"); Write("\r\n");
            CallNode(tree, 0);
            Write(" StatusStack.Push(sts);"); Write("\r\n");
            Write(" while (sts) { "); Write("\r\n");
            Write("  Push(CreateLoopTree());"); Write("\r\n");
            CallNode(tree, 0);
            Write("  Pop();"); Write("\r\n");
            Write("}"); Write("\r\n");
            Write(" Pop(); sts = StatusStack.Pop();"); Write("\r\n");
        }
        public void CC_12(Tree tree) {
            CallNode(tree, 3);
        }
        public void CC_13(Tree tree) {
            CallNode(tree, 5);
            CallNode(tree, 6);
        }
        public void CC_14(Tree tree) {
            Write(" Push(CreateLoopTree());"); Write("\r\n");
            // LoopCounter is saved on LoopCountStack, so a counted repetition nested inside
            // another one does not overwrite the outer counter.
            Write(" LoopCountStack.Push(LoopCounter);"); Write("\r\n");
            Write(" for (LoopCounter = 0; LoopCounter < "); CallNode(tree, 1); Write("; ++LoopCounter) {"); Write("\r\n");
            CallNode(tree, 0);
            Write(" }"); Write("\r\n");
            Write(" StatusStack.Push(sts);"); Write("\r\n");
            Write(" for (LoopCounter = 0; LoopCounter < "); CallNode(tree, 2); Write(" - "); CallNode(tree, 1); Write("; ++LoopCounter) {"); Write("\r\n");
            CallNode(tree, 0);
            Write(" }"); Write("\r\n");
            Write(" sts = StatusStack.Pop();"); Write("\r\n");
            Write(" LoopCounter = LoopCountStack.Pop();"); Write("\r\n");
            Write(" Pop();"); Write("\r\n");
        }
        /// <summary>
        /// Same first loop as CC_14 without the optional second loop, so the count is exact.
        /// </summary>
        public void CC_15(Tree tree) {
            Write(" Push(CreateLoopTree());"); Write("\r\n");
            Write(" LoopCountStack.Push(LoopCounter);"); Write("\r\n");
            Write(" for (LoopCounter = 0; LoopCounter < "); CallNode(tree, 1); Write("; ++LoopCounter) {"); Write("\r\n");
            CallNode(tree, 0);
            Write(" }"); Write("\r\n");
            Write(" LoopCounter = LoopCountStack.Pop();"); Write("\r\n");
            Write(" Pop();"); Write("\r\n");
        }
        public void CC_16(Tree tree) {
            CallNode(tree, 2);
        }
        public void CC_17(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_18(Tree tree) {
            Write(" Push(CreateTree()); StatusStack.Push(sts);"); Write("\r\n");
            CallNode(tree, 0);
            Write(" Pop(); sts = StatusStack.Pop();"); Write("\r\n");
        }
        public void CC_19(Tree tree) {
            CallNode(tree, 0);
        }
        public void CC_20(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_21(Tree tree) {
            Write(" EosPs(ref sts);"); Write("\r\n");
        }
        public void CC_22(Tree tree) {
            Write(" CC_"); CallNode(tree, 0); Write("(ref sts);"); Write("\r\n");
        }
        public void CC_23(Tree tree) {
            Write(" StrPs(ref sts, "); CallNode(tree, 0); Write(");"); Write("\r\n");
        }
        public void CC_24(Tree tree) {
            Write(" RangePs(ref sts, "); CallNode(tree, 0); Write(","); CallNode(tree, 2); Write(");"); Write("\r\n");
        }
        public void CC_25(Tree tree) {
            Write(" CharPs(ref sts, "); CallNode(tree, 0); Write(");"); Write("\r\n");
        }
        public void CC_26(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_27(Tree tree) {
            Write(" EmptyPs(ref sts); "); Write("\r\n");
        }
        public void CC_28(Tree tree) {
            Write(" if (sts) {"); Write("\r\n");
            CallNode(tree, 2);
            Write(" }"); Write("\r\n");
        }
        /// <summary>
        /// '$3' becomes CallNode(tree, 3 - 1): template numbering starts at 1, while CallNode
        /// positions start at 0.
        /// </summary>
        public void CC_29(Tree tree) {
            Write(" CallNode(tree, "); CallNode(tree, 1); Write(" - 1);"); Write("\r\n");
        }
        public void CC_30(Tree tree) {
            Write(" Write("); CallNode(tree, 0); Write(");"); Write("\r\n");
        }
        public void CC_31(Tree tree) {
            Write(" uid = GetUniqueIndex(uid); Write(uid.ToString());"); Write("\r\n");
        }
        public void CC_32(Tree tree) {
            CallNode(tree, 2);
        }
        public void CC_33(Tree tree) {
            Write("2");
        }
        /// <summary>
        /// The emitted Push and Pop on OutputIndexStack bracket the nested template's code, so
        /// everything it writes goes to the chosen index, and nested &lt;...&gt; blocks unwind in
        /// order.
        /// </summary>
        public void CC_34(Tree tree) {
            Write(" OutputIndexStack.Push("); CallNode(tree, 2); Write(" - 1);"); Write("\r\n");
            CallNode(tree, 3);
            Write(" OutputIndexStack.Pop();"); Write("\r\n");
        }
        /// <summary>
        /// The escaped literal produces Write("\r\n"); in the emitted code, the same CRLF that
        /// these generators use as a line break.
        /// </summary>
        public void CC_35(Tree tree) {
            Write(" Write(\"\\r\\n\");"); Write("\r\n");
        }
        /// <summary>
        /// For 'x = y;' this emits SetSymbol("x",GetSymbol("y")); positions 4 and 5 are the first
        /// SymbObj and the '+' list after it.
        /// </summary>
        public void CC_36(Tree tree) {
            Write(" SetSymbol(\""); CallNode(tree, 0); Write("\","); CallNode(tree, 4); CallNode(tree, 5); Write(");"); Write("\r\n");
        }
        public void CC_37(Tree tree) {
            Write(" Write(GetSymbol(\""); CallNode(tree, 0); Write("\"));"); Write("\r\n");
        }
        public void CC_38(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_39(Tree tree) {
            Write("GetSymbol(\""); CallNode(tree, 0); Write("\")");
        }
        public void CC_40(Tree tree) {
            Write("GetString(tree, "); CallNode(tree, 1); Write(" - 1)");
        }
        public void CC_41(Tree tree) {
            Write(" Push(CreateTree());"); Write("\r\n");
            Write(" if (sts) { "); Write("\r\n");
            Write(" do { "); Write("\r\n");
            Write(" if (InStream.Eos) {sts = false; break; }"); Write("\r\n");
            // Position 1 is the GrpObj between the brackets, which writes the member tests inside
            // the do block.
            CallNode(tree, 1);
            Write(" } while (false); "); Write("\r\n");
            Write(" }"); Write("\r\n");
            Write(" if (sts) { SetCopySourceId(InStream.Index, 1); ++InStream.Index; Pop();}"); Write("\r\n");
            Write(" else { Backtrack();}"); Write("\r\n");
        }
        public void CC_42(Tree tree) {
            Write("\\"); CallNode(tree, 1);
        }
        public void CC_43(Tree tree) {
            Write(" GrpRange(ref sts, '"); CallNode(tree, 1); Write("', '"); CallNode(tree, 3); Write("'); if (sts) { sts = false; break; }"); Write("\r\n");
        }
        public void CC_44(Tree tree) {
            Write(" GrpChar(ref sts, '"); CallNode(tree, 1); Write("'); if (sts) { sts = false; break; }"); Write("\r\n");
        }
        public void CC_45(Tree tree) {
            CallNode(tree, 2);
            CallNode(tree, 3);
            Write("sts = true;"); Write("\r\n");
        }
        public void CC_46(Tree tree) {
            Write("\\"); CallNode(tree, 0);
        }
        public void CC_47(Tree tree) {
            Write(" GrpRange(ref sts, '"); CallNode(tree, 0); Write("', '"); CallNode(tree, 2); Write("'); if (sts) { break; }"); Write("\r\n");
        }
        public void CC_48(Tree tree) {
            Write(" GrpChar(ref sts, '"); CallNode(tree, 0); Write("'); if (sts) { break; }"); Write("\r\n");
        }
        public void CC_49(Tree tree) {
            CallNode(tree, 1);
            CallNode(tree, 2);
        }
        public void CC_50(Tree tree) {
            Write(" GrpRange(ref sts, '"); CallNode(tree, 0); Write("','"); CallNode(tree, 2); Write("'); if (sts) { break; }"); Write("\r\n");
        }
        public void CC_51(Tree tree) {
            Write(" GrpChar(ref sts, '"); CallNode(tree, 0); Write("'); if (sts) { break; }"); Write("\r\n");
        }
        public void CC_52(Tree tree) {
            CallNode(tree, 1);
            CallNode(tree, 2);
        }
        public void CC_53(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_54(Tree tree) {
            CallNode(tree, 2);
        }
        public void CC_55(Tree tree) {
            Write(" GrpRange(ref sts, '"); CallNode(tree, 0); Write("','"); CallNode(tree, 2); Write("'); if (sts) { sts = false; break; }"); Write("\r\n");
        }
        public void CC_56(Tree tree) {
            Write(" GrpChar(ref sts, '"); CallNode(tree, 0); Write("'); if (sts) { sts = false; break; }"); Write("\r\n");
        }
        public void CC_57(Tree tree) {
            CallNode(tree, 1);
            CallNode(tree, 2);
        }
        public void CC_58(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_59(Tree tree) {
            CallNode(tree, 2);
        }
        public void CC_60(Tree tree) {
            Write("\\"); CallNode(tree, 0);
        }
        public void CC_61(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_62(Tree tree) {
            CallNode(tree, 0);
            CallNode(tree, 1);
        }
        public void CC_63(Tree tree) {
            CallNode(tree, 0);
            CallNode(tree, 1);
        }
        public void CC_64(Tree tree) {
            CallNode(tree, 0);
            CallNode(tree, 1);
        }
        public void CC_65(Tree tree) {
            CallNode(tree, 1);
        }
        /// <summary>
        /// The content of a % block is framed by CRLFs, so it starts and ends on lines of its own
        /// in the emitted code.
        /// </summary>
        public void CC_66(Tree tree) {
            Write("\r\n");
            CallNode(tree, 1);
            Write("\r\n");
        }
        public void CC_67(Tree tree) {
            CallNode(tree, 1);
        }
        public void CC_68(Tree tree) {
            CallNode(tree, 0);
            CallNode(tree, 1);
        }
        public void CC_69(Tree tree) {
            CallNode(tree, 1);
        }
        /// <summary>
        /// Position 2 is the loop of content characters after S and the opening %%; the %%
        /// delimiters themselves are not written.
        /// </summary>
        public void CC_70(Tree tree) {
            OutputIndexStack.Push(1);
            CallNode(tree, 2);
            OutputIndexStack.Pop();
        }
        public void CC_71(Tree tree) {
            CallNode(tree, 0);
            CallNode(tree, 1);
        }
        public void CC_72(Tree tree) {
            Write("%%");
        }
        public void CC_73(Tree tree) {
            CallNode(tree, 1);
        }
    } // class RecursiveDescentParser0
} // namespace ELLEDEX.Parsers.RecursiveDescentParsers
