// Stand-in for the third-party wrapper of the Windows shell's file-copy call, which no
// registry serves and Mono lacks. It holds only what cDir uses and does the work with System.IO.
using System;
using System.IO;

namespace ShellLib {
    public class ShellFileOperation {
        public enum FileOperations { FO_MOVE, FO_COPY }

        public FileOperations Operation = FileOperations.FO_COPY;
        public IntPtr OwnerWindow;
        public string[] SourceFiles;
        public string[] DestFiles;

        /// <summary>
        /// Moves or copies each SourceFiles[i], file or folder, to DestFiles[i]. An existing
        /// destination or a missing source throws the System.IO exception and stops there.
        /// </summary>
        public bool DoOperation() {
            for (int i = 0; i < SourceFiles.Length; i++) {
                if (Operation == FileOperations.FO_MOVE && Directory.Exists(SourceFiles[i])) {
                    Directory.Move(SourceFiles[i], DestFiles[i]);
                } else if (Operation == FileOperations.FO_MOVE) {
                    File.Move(SourceFiles[i], DestFiles[i]);
                } else {
                    Copiar(SourceFiles[i], DestFiles[i]);
                }
            }
            return true;
        }

        private static void Copiar(string sOrigen, string sDestino) {
            if (!Directory.Exists(sOrigen)) {
                File.Copy(sOrigen, sDestino);
                return;
            }
            if (Directory.Exists(sDestino) || File.Exists(sDestino)) {
                throw new IOException(sDestino + " ya existe.");
            }
            Directory.CreateDirectory(sDestino);
            foreach (string s in Directory.GetFileSystemEntries(sOrigen)) {
                Copiar(s, Path.Combine(sDestino, Path.GetFileName(s)));
            }
        }
    }
}
