/*
 * Callback signature taking a Tree and returning nothing.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    public delegate void GeneratorDelegate(Tree tree);
}
