/*
 * Caches an AppSettings built from one file, rebuilding it under a lock whenever the file's MD5
 * changes.
 */
using LorsaDex.IO;

namespace LorsaDex.Configuration {
	public class SettingsCache {
		private FilePath file;
		private AppSettings settings;
		private string md5;
		private readonly object settings_lock = new object();
		public SettingsCache( FilePath file ) {
			this.file = file;
			settings = new AppSettings( file );
			md5 = file.Exists ? file.MD5 : null;
		}

		public AppSettings Settings {
			get {
				lock( settings_lock ) {
					// If the file has been deleted, the last loaded settings are returned instead
					// of being reloaded.
					if( file.Exists && file.MD5 != md5 ) {
						settings = new AppSettings( file );
						md5 = file.MD5;
					}
					return settings;
				}
			}
		}
	}
}
