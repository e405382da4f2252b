/*
 * Node of the parser's tree: match flags, the copied input span, a generator delegate, and ordered
 * children linked back to their parent.
 */
using System.Collections.Generic;

namespace ELLEDEX.Parsers.RecursiveDescentParsers {
  public class Tree {
    public bool IsLoop;
    public bool IsVariable;
    public RecursiveDescentParser.GeneratorDelegate Generator;
    public Tree Parent;
    public int ParentId;
    public int CopyStartIndex;
    public int CopyLength;
    public List<Tree> Node = new List<Tree>();
    public Tree() {
    }
    public Tree(bool isVariable) {
      IsVariable = isVariable;
    }
    public Tree Add(Tree tree) {
      // ParentId is set before the add, so it equals the child's index in Node.
      tree.ParentId = Node.Count;
      tree.Parent = this;
      Node.Add(tree);
      return tree;
    }
  }
}
