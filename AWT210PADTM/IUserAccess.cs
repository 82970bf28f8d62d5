namespace AWT210PADTM
{
    /// <summary>A screen that enables or disables its fields and buttons by the user's access; its host calls it.</summary>
    internal interface IUserAccess
    {
        void ApplyUserAccess(bool bVal);
    }
}
