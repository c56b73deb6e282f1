namespace MoveTool.DLL
{
    /// <summary>
    /// The C/S choice of MoveToolFactory (isCS is fixed to false, so it is never chosen). No part
    /// holds a direct database path for the tool, so it goes through the same service client.
    /// </summary>
    public class CSMoveToolLogic : MoveToolLogic
    {
    }
}
