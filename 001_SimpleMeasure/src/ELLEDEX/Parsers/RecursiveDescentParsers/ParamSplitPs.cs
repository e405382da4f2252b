/*
 * Splits a comma-separated parameter list into strings collected in SplitData, using recursive
 * descent rules built on the base parser. Each CC_ rule takes the running status by ref and
 * returns at once if it is already false. While matching it pushes tree nodes, and on exit it pops
 * them on success or calls Backtrack on failure. The matched tree gets generator delegates; CC_1
 * to CC_8 are those generators, and only CC_3 and CC_4 add to SplitData. A parameter is optional
 * whitespace, then either a double-quoted string or raw text up to the next comma.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Parsers.RecursiveDescentParsers {
  internal class ParamSplitPs : RecursiveDescentParser {

    /// <summary>
    /// Receives one entry per parameter as the generators for unquoted (CC_3) and quoted (CC_4)
    /// parameters run; nothing here clears it, so reusing an instance appends to earlier results.
    /// </summary>
    public List<string> SplitData = new List<string>();

    public ParamSplitPs(InputStream src, Tree tree, List<OutputStream> stream) : base(src, tree, stream) { }

    /// <summary>
    /// Matches Param, then zero or more repetitions of whitespace, a comma and another Param. For
    /// input a, "b" the first Param takes a, and one repetition takes the comma and "b". Because
    /// Str accepts zero characters, two adjacent commas give an empty parameter between them.
    /// </summary>
    public void CC_Split(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      CC_Param(ref sts);
      // Loop pattern used throughout: the status before the loop is saved on StatusStack, and
      // iterations run until one fails or input ends. The failed last iteration is undone by
      // Backtrack and the saved status is restored, so a zero-or-more repetition never fails the
      // enclosing rule.
      Push(CreateLoopTree());// -> loop
      StatusStack.Push(sts);
      while (sts && !InStream.Eos) {
        if (sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          CC_S(ref sts);
          Push(CreateTree());// -> characterlist
          if (sts) {
            // At end of input the character test is skipped and the repetition fails, which ends
            // the loop.
            if (InStream.Eos) {
              sts = false;
            } else {
              GrpChar(ref sts, ',');
            }
          }
          if (sts) {
            // GrpChar only tests the character; the match is recorded as a one-character copy
            // source and the index is advanced here, by exactly one.
            SetCopySourceId(InStream.Index, 1);
            InStream.Index += 1;
            Pop();
          } else {
            Backtrack();
          }
          CC_Param(ref sts);
          CurrentTree.Generator = new GeneratorDelegate(CC_1);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
        }
      }
      Pop();
      sts = StatusStack.Pop();
      // CC_2 sits on the node whose children are the first Param and the loop, indexes 0 and 1,
      // and generates them in that order.
      CurrentTree.Generator = new GeneratorDelegate(CC_2);
      // These two closing steps match the two pushes at the start of the rule (sequence, then
      // copysource); every rule ends this way.
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Matches leading whitespace, then text in which a whitespace run is taken only when a
    /// non-whitespace character follows it, so trailing whitespace stays unconsumed. Each
    /// repetition tries one or more whitespace characters followed by one non-whitespace character,
    /// and otherwise a single non-whitespace character. For "a b  " the repetitions take a, then "
    /// b", then stop at the trailing spaces, which neither alternative can complete.
    /// </summary>
    public void CC_Trim(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      CC_S(ref sts);
      Push(CreateLoopTree());// -> loop
      StatusStack.Push(sts);
      while (sts && !InStream.Eos) {
        if (sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          // First alternative: one required whitespace character here, then more in the inner
          // loop, then one non-whitespace character.
          Push(CreateLoopTree());// -> loop
          Push(CreateTree());// -> characterlist
          if (sts) {
            if (InStream.Eos) {
              sts = false;
            } else {
              GrpChar(ref sts, ' ');
              if (!sts) {
                GrpChar(ref sts, '\t');
                if (!sts) {
                  GrpChar(ref sts, '\r');
                  if (!sts) {
                    GrpChar(ref sts, '\n');
                  }
                }
              }
            }
          }
          if (sts) {
            SetCopySourceId(InStream.Index, 1);
            InStream.Index += 1;
            Pop();
          } else {
            Backtrack();
          }
          // The one-or-more run is the required character above plus this zero-or-more loop. Its
          // saved status is the required character's result, so a missing first whitespace skips
          // the loop and keeps the failure.
          StatusStack.Push(sts);
          while (sts) {
            Push(CreateLoopTree());// -> loop
            Push(CreateTree());// -> characterlist
            if (sts) {
              if (InStream.Eos) {
                sts = false;
              } else {
                GrpChar(ref sts, ' ');
                if (!sts) {
                  GrpChar(ref sts, '\t');
                  if (!sts) {
                    GrpChar(ref sts, '\r');
                    if (!sts) {
                      GrpChar(ref sts, '\n');
                    }
                  }
                }
              }
            }
            if (sts) {
              SetCopySourceId(InStream.Index, 1);
              InStream.Index += 1;
              Pop();
            } else {
              Backtrack();
            }
            Pop();
          }
          Pop();
          sts = StatusStack.Pop();
          // Negated class: a match on any whitespace character becomes failure and no match
          // becomes success, so this accepts one character that is not whitespace.
          Push(CreateTree());// -> characterlist
          if (sts) {
            if (InStream.Eos) {
              sts = false;
            } else {
              GrpChar(ref sts, ' ');
              if (sts) {
                sts = false;
              } else {
                GrpChar(ref sts, '\t');
                if (sts) {
                  sts = false;
                } else {
                  GrpChar(ref sts, '\r');
                  if (sts) {
                    sts = false;
                  } else {
                    GrpChar(ref sts, '\n');
                    if (sts) {
                      sts = false;
                    } else {
                      sts = true;
                    }
                  }
                }
              }
            }
          }
          if (sts) {
            SetCopySourceId(InStream.Index, 1);
            InStream.Index += 1;
            Pop();
          } else {
            Backtrack();
          }
          CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
          // Second alternative, tried only after the whitespace-then-character sequence was
          // backtracked: a lone non-whitespace character.
          if (!sts) {
            Push(CreateTree());// -> sequence
            sts = true;
            Push(CreateTree());// -> characterlist
            if (sts) {
              if (InStream.Eos) {
                sts = false;
              } else {
                GrpChar(ref sts, ' ');
                if (sts) {
                  sts = false;
                } else {
                  GrpChar(ref sts, '\t');
                  if (sts) {
                    sts = false;
                  } else {
                    GrpChar(ref sts, '\r');
                    if (sts) {
                      sts = false;
                    } else {
                      GrpChar(ref sts, '\n');
                      if (sts) {
                        sts = false;
                      } else {
                        sts = true;
                      }
                    }
                  }
                }
              }
            }
            if (sts) {
              SetCopySourceId(InStream.Index, 1);
              InStream.Index += 1;
              Pop();
            } else {
              Backtrack();
            }
            CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
            if (sts) {
              Pop();
            } else {
              Backtrack();
            }
          }
        }
      }
      Pop();
      sts = StatusStack.Pop();
      CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Skips whitespace, then tries a quoted string first and raw text only if that fails. S and
    /// Str both accept zero characters, so once entered with a true status Param always succeeds.
    /// </summary>
    public void CC_Param(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      CC_S(ref sts);
      if (sts) {
        Push(CreateTree());// -> sequence
        sts = true;
        CC_DqStr(ref sts);
        CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
        if (sts) {
          Pop();
        } else {
          Backtrack();
        }
        if (!sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          CC_Str(ref sts);
          CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
        }
      }
      CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Matches raw text: every character up to the next comma or end of input, spaces and quote
    /// characters included; it may match nothing. CC_3 later trims it, so "a b ,c" gives "a b" for
    /// the first parameter.
    /// </summary>
    public void CC_Str(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      Push(CreateLoopTree());// -> loop
      StatusStack.Push(sts);
      while (sts && !InStream.Eos) {
        Push(CreateTree());// -> characterlist
        if (sts) {
          if (InStream.Eos) {
            sts = false;
          } else {
            // Negated class: a comma makes this character fail, which ends the loop and leaves the
            // comma for CC_Split.
            GrpChar(ref sts, ',');
            if (sts) {
              sts = false;
            } else {
              sts = true;
            }
          }
        }
        if (sts) {
          SetCopySourceId(InStream.Index, 1);
          InStream.Index += 1;
          Pop();
        } else {
          Backtrack();
        }
      }
      Pop();
      sts = StatusStack.Pop();
      CurrentTree.Generator = new GeneratorDelegate(CC_3);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Matches an opening double quote, then any number of escapes or characters other than a
    /// double quote or backslash, then a closing double quote. If the opening quote is missing, the
    /// saved false status is restored after the skipped loop. The rule then fails, and CC_Param
    /// falls back to raw text.
    /// </summary>
    public void CC_DqStr(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      CharPs(ref sts, '"');
      Push(CreateLoopTree());// -> loop
      StatusStack.Push(sts);
      while (sts && !InStream.Eos) {
        if (sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          CC_Esc(ref sts);
          CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
          // Tried only when no escape matched: one character that is neither a double quote nor a
          // backslash.
          if (!sts) {
            Push(CreateTree());// -> characterlist
            sts = true;
            Push(CreateTree());// -> characterlist
            if (sts) {
              if (InStream.Eos) {
                sts = false;
              } else {
                GrpChar(ref sts, '\"');
                if (sts) {
                  sts = false;
                } else {
                  GrpChar(ref sts, '\\');
                  if (sts) {
                    sts = false;
                  } else {
                    sts = true;
                  }
                }
              }
            }
            if (sts) {
              SetCopySourceId(InStream.Index, 1);
              InStream.Index += 1;
              Pop();
            } else {
              Backtrack();
            }
            CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
            if (sts) {
              Pop();
            } else {
              Backtrack();
            }
          }
        }
      }
      Pop();
      sts = StatusStack.Pop();
      // The closing quote is required, so an unterminated "abc fails as a whole even though the
      // loop consumed text.
      CharPs(ref sts, '"');
      // CC_4 reads child 1, the loop holding the text between the quotes.
      CurrentTree.Generator = new GeneratorDelegate(CC_4);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Matches a backslash followed by r, n or t, or by nothing; in the last case only the
    /// backslash is consumed and the next character is left to CC_DqStr. Each letter alternative
    /// gets a generator that writes the matching control character.
    /// </summary>
    public void CC_Esc(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      CharPs(ref sts, '\\');
      if (sts) {
        Push(CreateTree());// -> sequence
        sts = true;
        CharPs(ref sts, 'r');
        CurrentTree.Generator = new GeneratorDelegate(CC_5);
        if (sts) {
          Pop();
        } else {
          Backtrack();
        }
        if (!sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          CharPs(ref sts, 'n');
          CurrentTree.Generator = new GeneratorDelegate(CC_6);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
        }
        if (!sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          CharPs(ref sts, 't');
          CurrentTree.Generator = new GeneratorDelegate(CC_7);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
        }
        if (!sts) {
          Push(CreateTree());// -> sequence
          sts = true;
          EmptyPs(ref sts);
          CurrentTree.Generator = new GeneratorDelegate(DefaultGen);
          if (sts) {
            Pop();
          } else {
            Backtrack();
          }
        }
      }
      CurrentTree.Generator = new GeneratorDelegate(CC_8);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    /// <summary>
    /// Matches zero or more spaces, tabs, carriage returns or line feeds. Like every loop here, it
    /// succeeds even when nothing matches.
    /// </summary>
    public void CC_S(ref bool sts) {
      if (!sts) return;
      Push(CreateTree(true));// -> sequence
      Push(CreateTree());// -> copysource
      sts = true;
      Push(CreateLoopTree());// -> loop
      StatusStack.Push(sts);
      while (sts && !InStream.Eos) {
        Push(CreateTree());// -> characterlist
        if (sts) {
          if (InStream.Eos) {
            sts = false;
          } else {
            GrpChar(ref sts, ' ');
            if (!sts) {
              GrpChar(ref sts, '\t');
              if (!sts) {
                GrpChar(ref sts, '\r');
                if (!sts) {
                  GrpChar(ref sts, '\n');
                }
              }
            }
          }
        }
        if (sts) {
          SetCopySourceId(InStream.Index, 1);
          InStream.Index += 1;
          Pop();
        } else {
          Backtrack();
        }
      }
      Pop();
      sts = StatusStack.Pop();
      CurrentTree.Generator = new GeneratorDelegate(NopGen);
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
      if (sts) {
        Pop();
      } else {
        Backtrack();
      }
    }

    public void CC_1(Tree tree) {

      CallNode(tree, 3);
    }

    public void CC_2(Tree tree) {

      CallNode(tree, 0);
      CallNode(tree, 1);
    }

    public void CC_3(Tree tree) {

      // Child 0 is the loop holding the raw text. CC_S before the text already took leading
      // whitespace, so Trim mainly removes trailing whitespace before the comma.
      SplitData.Add(GetString(tree, 0).Trim());
    }

    public void CC_4(Tree tree) {

      // Unlike CC_3, nothing is trimmed, so spaces inside the quotes are kept.
      SplitData.Add(GetString(tree, 1));
    }
    
    /// <summary>
    /// CC_5, CC_6 and CC_7 serve the r, n and t escape alternatives; they call Write rather than
    /// adding to SplitData.
    /// </summary>
    public void CC_5(Tree tree) {
      
      Write("\r");
    }

    public void CC_6(Tree tree) {
      
      Write("\n");
    }

    public void CC_7(Tree tree) {
      
      Write("\t");
    }
    
    public void CC_8(Tree tree) {
      
      // Child 0 is the backslash, so only the chosen escape alternative after it is generated.
      CallNode(tree, 1);
    }
  }
}
