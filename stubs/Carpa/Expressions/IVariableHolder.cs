// Stand-in for the Carpa framework's variable source of expressions (Carpa.Expressions.IVariableHolder),
// not shipped with the project.
namespace Carpa.Expressions
{
    public interface IVariableHolder
    {
        bool Exists(string name);

        object GetVariable(string name);
    }
}
