/*
 * Walks a FileList by index starting at -1, so Current is valid only after MoveNext returns true,
 * and Count is read again at each step.
 */
using System;

namespace DVRMS_Renamer {
	public class MyFileEnumerator {
		private int nIndex;
		private DVRMS_Renamer.FileList collection;

		public MyFileEnumerator(FileList coll) {
			collection = coll;
			nIndex = -1;
		}

		public bool MoveNext() {
			nIndex++;
			return(nIndex < collection.Count);
		}

	    public File Current {
		    get {
				return(collection.Item(nIndex));
			}
		}
    }
}
