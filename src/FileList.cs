/*
 * Wraps a List of File with add, clear, count and indexed access, and supplies MyFileEnumerator so
 * foreach works through the GetEnumerator pattern alone.
 */
using System.Collections.Generic;
using System.IO;
using DVRMS_Renamer;

namespace DVRMS_Renamer {
public class FileList {
    public void Add(File file) {
        colFile.Add(file);
    }

    // Clears out the list
    public void Clear() {
        // Swaps in a fresh list.
        colFile = new List< File>();
    }

    public int Count {
        get { return colFile.Count; }
    }

    public File Item(int i){
        return colFile[i];
    }

    public MyFileEnumerator GetEnumerator() {
        return new MyFileEnumerator(this);
    }

    private List<File > colFile = new List< File>();
}
}
