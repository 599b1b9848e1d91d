/*
 * Declares three parameterless delegate types that return nothing, for callers to supply
 * callbacks.
 */
namespace CytaTra.ChildForm
{
    public delegate void DataViewAddDelegate();  

    public delegate void DataViewBoardDelegate();

    public delegate void DataViewDelDelegate();
}
