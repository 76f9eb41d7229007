/*
 * Holds one recording's state through the wizard: its metadata, the proposed name, the match
 * confidence and a link. The path is kept as a folder and a name, so sourcePath plus either name
 * gives a full path.
 */
using System;
using System.IO;

namespace DVRMS_Renamer {
public class File {

	// Private Member variables
	private string m_originalFileName;
	private string m_filePath;

	public string newFilename;
	public int confidence;
	public string url;
	public string urlCaption;
	public string showTitle;
	public DateTime originalBroadcast;
	public string subTitle;
	public string subTitleDescription;

    public File()
    {
        newFilename = "Not matched";
    }

	public string originalFileName {
		get {
			return m_originalFileName;
		}
		set {
			// For example, C:\TV\show.dvr-ms gives the folder C:\TV and the name show.dvr-ms;
			// GetFullPath first resolves a relative path against the current directory.
			m_filePath = Path.GetDirectoryName(Path.GetFullPath(value));
			m_originalFileName = Path.GetFileName(@value);
		}
	}
	
	public string sourcePath {
		get { return m_filePath + "\\"; }
	}

    public string confidenceDisplay {
		get { return confidence.ToString() + "%"; }
	}



} // end class
} // end namespace
