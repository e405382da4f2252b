#pragma warning disable CS0162
#pragma warning disable CS0219
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
  internal partial class StrConvPs : RecursiveDescentParser
  {
    /// <summary>
    /// Takes the caller's running status by reference and leaves in it the result of the mandatory
    /// first match: true if one of the 95 literals matched at the start, false otherwise. A false
    /// result comes with both outer trees backtracked, and a true result with both popped. The
    /// number of repeats matched afterwards never changes the returned status, because the loop
    /// always ends on a failed pass and that failure is replaced by the saved first status before
    /// returning.
    /// </summary>
    public void CC_EncEsc(ref bool sts)
    //-------------------------
    {
      // A rule entered with a failed status does nothing: no tree is pushed and sts stays false.
      // This lets a caller chain rules so that the first failure skips the rest without leaving
      // extra trees on the stack.
      if ( ! sts ) return;
      // Outermost tree of the rule, created with the true flag. It is the last thing closed, by
      // the final Pop or Backtrack at the bottom of the method, so it brackets everything this
      // call pushes.
      Push( CreateTree(true));
      // Second outer tree, closed one step before the outermost. Between the two closings, the
      // tree that is current at that moment gets DefaultGen as its generator.
      Push( CreateTree());
      // sts cannot be false here, since a false entry already returned; the mandatory first match
      // starts from a true status.
      sts = true;
      // Loop tree that groups the mandatory first match. It stays open through the whole
      // repetition below and is closed with an unconditional Pop after the loop, whatever the
      // outcome.
      Push( CreateLoopTree());
      // sts was just set to true and nothing in between changes it, so this block always runs; it
      // has the same shape as the guard used for each repeated pass.
      if (sts)
      {
        // Every alternative follows the same five steps: push a fresh tree, reset sts, try one
        // literal, attach a generator, then close the tree. On every path each push is matched by
        // exactly one Pop or Backtrack, so the tree stack has the same depth after each
        // alternative whether it matched or not.
        Push( CreateTree());
        sts = true;
        // StrPs receives the status by reference and leaves in it the match result for this
        // one-character literal. Worked example: for input starting with ( this first alternative
        // matches and sts stays true. Every later alternative is then skipped by its guard, so
        // this is the only one of the 95 that pushes a tree at all.
        StrPs(ref sts, "(");
        // The generator is attached after StrPs and before the success check, so the current tree
        // gets it whether or not the literal matched; the next line decides whether that tree is
        // kept by Pop or handed to Backtrack. CC_1 through CC_95 each belong to exactly one
        // literal of this first pass, numbered in the same order as the literals.
        CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_1);
        // Success closes the alternative's tree with Pop; failure hands it to Backtrack instead.
        // Either way sts keeps the StrPs result, which the next guard reads.
        if ( sts ) Pop(); else Backtrack();
        // Ordered choice: each following alternative runs only while sts is still false, so the
        // chain stops at the first literal that matches. All 95 literals differ, so order only
        // decides the winner if StrPs would accept more than one of them at the same position.
        // Order also sets the cost: a character found at place n in the list takes n attempts,
        // each with its own pushed tree.
        if ( ! sts )
        {
          Push( CreateTree());
          // The reset is needed before every retry, because the previous alternative left sts
          // false. By the convention at the top of this method, a false status on entry means a
          // rule does nothing.
          sts = true;
          StrPs(ref sts, "D");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_2);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "I");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_3);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // A single quote needs no escape inside a double-quoted C# string, so this literal is
          // exactly one character; it is tried fourth and paired with CC_4.
          StrPs(ref sts, "'");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_4);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "n");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_5);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "|");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_6);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "v");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_7);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ":");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_8);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "r");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_9);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "q");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_10);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "Y");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_11);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // The C# escape makes this a one-character literal, a single backslash. It is the 12th
          // alternative, so a leading backslash is reached only after 11 failed attempts, and it
          // is paired with CC_12.
          StrPs(ref sts, "\\");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_12);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "b");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_13);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "-");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_14);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "P");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_15);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "E");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_16);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "9");
          // A change to this list must be mirrored in the loop's list, where the block for the
          // same literal uses the generator exactly 95 numbers later (CC_17 here, CC_112 in the
          // loop). Otherwise the first character and the repeated characters would accept
          // different sets or get mismatched generators.
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_17);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "C");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_18);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "`");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_19);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "<");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_20);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "u");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_21);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ",");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_22);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "3");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_23);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "0");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_24);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "e");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_25);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "8");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_26);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "G");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_27);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "c");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_28);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "[");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_29);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "/");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_30);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "o");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_31);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "d");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_32);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "k");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_33);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "V");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_34);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // Braces, brackets and parentheses appear as ordinary literals, each matched alone.
          // Nothing in this rule pairs an opening character with its closing one.
          StrPs(ref sts, "}");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_35);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "2");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_36);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "p");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_37);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "1");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_38);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "f");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_39);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "6");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_40);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "Q");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_41);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ".");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_42);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "U");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_43);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "{");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_44);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "W");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_45);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "5");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_46);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "O");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_47);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ";");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_48);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // The characters * and + are plain literals here with no repetition or operator meaning.
          // Repetition in this rule comes only from the while loop below.
          StrPs(ref sts, "*");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_49);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "+");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_50);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "A");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_51);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "X");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_52);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "T");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_53);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "_");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_54);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "B");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_55);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "!");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_56);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ")");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_57);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, ">");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_58);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "m");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_59);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "S");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_60);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // Upper and lower case are separate alternatives (Z is 61st, z is 64th), so under an
          // exact comparison the case of the input selects a different generator. If StrPs ignored
          // case, the earlier alternative of each such pair would win for both cases, since the
          // chain stops at the first match.
          StrPs(ref sts, "Z");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_61);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "&");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_62);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "H");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_63);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "z");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_64);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "?");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_65);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "l");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_66);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "L");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_67);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "R");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_68);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // This literal is one space character, the 69th alternative. A leading space is accepted
          // only after the 68 alternatives above it have each pushed and backtracked a tree.
          StrPs(ref sts, " ");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_69);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "x");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_70);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "%");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_71);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "J");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_72);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "K");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_73);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "~");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_74);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // Escaped double quote, again a single-character literal, 75th in the list and paired
          // with CC_75.
          StrPs(ref sts, "\"");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_75);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "y");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_76);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "i");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_77);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "]");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_78);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "#");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_79);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "j");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_80);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "F");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_81);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "4");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_82);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "g");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_83);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // Worked example, assuming StrPs matches its literal exactly: for input "ab" followed by
          // a newline, the first chain fails 83 alternatives and matches here at the 84th, so
          // CC_84 is attached. The loop then matches b at its 13th alternative with CC_108. Its
          // next pass fails all 95 against the newline, so sts turns false and the loop stops
          // after two passes.
          StrPs(ref sts, "a");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_84);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "t");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_85);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "s");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_86);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "N");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_87);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "@");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_88);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "w");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_89);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "M");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_90);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "=");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_91);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "$");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_92);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "h");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_93);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "^");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_94);
          if ( sts ) Pop(); else Backtrack();
        }
        if ( ! sts )
        {
          Push( CreateTree());
          sts = true;
          // Last alternative: when it fails, every literal has been tried and sts leaves this
          // chain false. Under the same exact comparison, a leading character outside the set,
          // such as a tab, a newline or any non-ASCII letter, costs 95 pushed and backtracked
          // trees before the rule reports failure.
          StrPs(ref sts, "7");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_95);
          if ( sts ) Pop(); else Backtrack();
        }
      }
      // Saves the result of the mandatory first match. The loop below can only end by setting sts
      // to false, so without this saved copy every successful call would report failure. The
      // matching pop after the loop takes the value back off, so each call leaves StatusStack as
      // deep as it found it.
      StatusStack.Push( sts);
      // Repeats while the previous pass matched. If the first match failed, sts is false here, the
      // body never runs, and control goes straight to closing the trees. The loop ends on the
      // first pass in which all 95 alternatives fail, so a run of k accepted characters takes k
      // loop passes, the last of them a full miss.
      while(sts)
      {
        // A fresh loop tree per pass groups that pass's alternative trees. It is closed with Pop
        // at the bottom of the body on every pass, including the final pass whose alternatives all
        // failed.
        Push( CreateLoopTree());
        // Inside the loop sts is true here, since the while condition just held, so this guard
        // always passes.
        if (sts)
        {
          // The repeated pass uses the same 95 literals in the same order as the first pass but
          // attaches generators CC_96 to CC_190, so a character matched as a repeat gets a
          // different generator than the same character matched first. Literal number n in the
          // list uses CC_n when first and CC_(n+95) when repeated; here ( uses CC_96 instead of
          // CC_1.
          Push( CreateTree());
          sts = true;
          StrPs(ref sts, "(");
          CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_96);
          if ( sts ) Pop(); else Backtrack();
          if ( ! sts )
          {
            Push( CreateTree());
            // Reset for each retry, as in the first chain. On the final pass every one of the 95
            // attempts pushes and backtracks a tree, so ending the run always costs a full sweep
            // of the list.
            sts = true;
            StrPs(ref sts, "D");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_97);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "I");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_98);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "'");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_99);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "n");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_100);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "|");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_101);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "v");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_102);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, ":");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_103);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "r");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_104);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "q");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_105);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "Y");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_106);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            // The same single-backslash literal as in the first chain, 12th in both lists; its
            // repeat generator is CC_107, which is 12 + 95.
            StrPs(ref sts, "\\");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_107);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "b");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_108);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "-");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_109);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "P");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_110);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "E");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_111);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "9");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_112);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "C");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_113);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "`");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_114);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "<");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_115);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "u");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_116);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, ",");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_117);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "3");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_118);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "0");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_119);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "e");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_120);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "8");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_121);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "G");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_122);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "c");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_123);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "[");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_124);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "/");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_125);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "o");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_126);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "d");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_127);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "k");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_128);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "V");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_129);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "}");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_130);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "2");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_131);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "p");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_132);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "1");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_133);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "f");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_134);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "6");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_135);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "Q");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_136);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            // The period is an ordinary literal here as well, with no wildcard meaning; its repeat
            // generator is CC_137, which is 42 + 95.
            StrPs(ref sts, ".");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_137);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "U");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_138);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "{");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_139);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "W");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_140);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "5");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_141);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "O");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_142);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, ";");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_143);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "*");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_144);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "+");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_145);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "A");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_146);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "X");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_147);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "T");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_148);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "_");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_149);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "B");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_150);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "!");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_151);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, ")");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_152);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, ">");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_153);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "m");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_154);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "S");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_155);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "Z");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_156);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "&");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_157);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "H");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_158);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "z");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_159);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "?");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_160);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "l");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_161);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "L");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_162);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "R");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_163);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            // Space is accepted as a repeat too. Under exact matching, input such as "a b" is
            // taken as one three-character run by this rule instead of stopping at the space.
            StrPs(ref sts, " ");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_164);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "x");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_165);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "%");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_166);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "J");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_167);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "K");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_168);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "~");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_169);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            // As in the first chain, this is one double-quote character. It does not end the run,
            // so a quote in the input is consumed like any other printable character and paired
            // with CC_170.
            StrPs(ref sts, "\"");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_170);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "y");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_171);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "i");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_172);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "]");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_173);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "#");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_174);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "j");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_175);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "F");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_176);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "4");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_177);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "g");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_178);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "a");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_179);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "t");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_180);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "s");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_181);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "N");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_182);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "@");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_183);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "w");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_184);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "M");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_185);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "=");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_186);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "$");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_187);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "h");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_188);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            StrPs(ref sts, "^");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_189);
            if ( sts ) Pop(); else Backtrack();
          }
          if ( ! sts )
          {
            Push( CreateTree());
            sts = true;
            // Last alternative of the repeated pass. If it fails too, sts stays false, the loop
            // tree is popped below, and the while condition ends the repetition.
            StrPs(ref sts, "7");
            CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(CC_190);
            if ( sts ) Pop(); else Backtrack();
          }
        }
        // Closes this pass's loop tree unconditionally. The alternative trees inside it were
        // already closed one by one, so this Pop balances the push at the top of the body on both
        // the matching passes and the final failing pass.
        Pop();
      }
      // Closes the loop tree pushed before the first match. It uses Pop even when the first match
      // failed; success or failure shows in how the two outer trees are closed below, not in this
      // tree.
      Pop();
      // Restores the status of the mandatory first match and discards the false left by the loop's
      // final pass. Example: input "ab" leaves sts false after the loop, but this pop brings back
      // true, so the rule succeeds with two characters matched. Input starting with a newline
      // saved false, so the rule fails.
      sts = StatusStack.Pop();
      // Gives DefaultGen as generator to the tree that is current once both loop trees are closed.
      // As with each alternative's generator, it is set before the success check, so it happens on
      // both outcomes.
      CurrentTree.Generator = new RecursiveDescentParser.GeneratorDelegate(DefaultGen);
      // Closes the second outer tree according to the restored status: Pop on success, Backtrack
      // on failure.
      if ( sts ) Pop(); else Backtrack();
      // Closes the outermost tree, the one created with the true flag, the same way and with the
      // same status, so the two outer trees are always both popped or both backtracked. A call
      // that matched k characters balances three outer pushes, one loop tree per pass and one tree
      // per tried alternative, each with a Pop or Backtrack before returning.
      if ( sts ) Pop(); else Backtrack();
    }
  } 
}
