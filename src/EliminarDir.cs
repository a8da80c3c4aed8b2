namespace DirBoy {
    /// <summary>
    /// cDir calls it with its key, true after a removal and false after an edit.
    /// </summary>
    public delegate void EliminarDir(int piIndice, bool pbEliminar);
}
