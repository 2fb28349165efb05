// Stand-in for the web screen runtime: the control types that the screen handlers return.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
