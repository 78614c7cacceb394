/*
 * Adapts Android SharedPreferences to the portable preferences interfaces. PrefsSection opens a
 * named preferences file and wraps it in SharedPrefsSection, whose getters pass straight through
 * with the caller's default. edit returns one Editor per section, reused across calls. Its put
 * methods chain and reach storage only when commit runs.
 */
using System;
using System.Text;

namespace MelnoVex.LibDroid.SharedPreferences
{
	using MelnoVex.LibPortable.SharedPreferences;
	using Android.Content;

	public class PrefsSection : PrefsSectionInterface
	{

		private Context context;

		public PrefsSection(Context context)
		{
			this.context = context;
		}

		public SharedPreferencesInterface getSharedPreferences(string name, int mode)
		{
			// The constructor's context is overwritten with the application context. The mode
			// argument is ignored, so files always open as private.
			context = Android.App.Application.Context;
			ISharedPreferences sp_ = context.GetSharedPreferences (name, FileCreationMode.Private);
			return new SharedPrefsSection(sp_);
		}

	}

	public class SharedPrefsSection : SharedPreferencesInterface
	{
		private ISharedPreferences prefs;
		private Editor editor; 

		public SharedPrefsSection(ISharedPreferences prefs)
		{
			this.prefs = prefs;
		}

		public virtual bool getBoolean(string key, bool defValue)
		{
			return this.prefs.GetBoolean(key, defValue);
		}

		public virtual float getFloat(string key, float defValue)
		{
			return this.prefs.GetFloat(key, defValue);
		}

		public virtual int getInt(string key, int defValue)
		{
			return this.prefs.GetInt(key, defValue);
		}

		public virtual long getLong(string key, long defValue)
		{
			return this.prefs.GetLong(key, defValue);
		}

		public virtual string getString(string key, string defValue)
		{
			return this.prefs.GetString(key, defValue);
		}

		public virtual bool contains(string key)
		{
			return this.prefs.Contains(key);
		}

		public virtual SharedPreferencesInterface_Editor edit()
		{
			// The editor is cached, so puts from separate edit() calls build up in one pending
			// batch until commit.
			if (this.editor == null)
			{
				this.editor = new Editor(this.prefs);
			}
			return this.editor;
		}

	    public class Editor : SharedPreferencesInterface_Editor
	    {
	        private global::Android.Content.ISharedPreferencesEditor editor;
	        
	        public Editor(global::Android.Content.ISharedPreferences prefs)
	        {
	            // One Android editor is taken at construction and used for every later put, clear
	            // and commit.
	            this.editor = prefs.Edit();
	        }
	        
	        public virtual SharedPreferencesInterface_Editor putBoolean(string key, bool value)
	        {
	            this.editor.PutBoolean(key, value);
	            return this;
	        }
	        
	        public virtual SharedPreferencesInterface_Editor putFloat(string key, float value)
	        {
	            this.editor.PutFloat(key, value);
	            return this;
	        }
	        
	        public virtual SharedPreferencesInterface_Editor putInt(string key, int value)
	        {
	            this.editor.PutInt(key, value);
	            return this;
	        }
	        
	        public virtual SharedPreferencesInterface_Editor putLong(string key, long value)
	        {
	            this.editor.PutLong(key, value);
	            return this;
	        }
	        
	        public virtual SharedPreferencesInterface_Editor putString(string key, string value)
	        {
	        	MelnoVex.LibPortable.Debug.Dlog.s("Putting string value: "+value);
	            this.editor.PutString(key, value);
	            return this;
	        }
	        
	        public virtual bool commit()
	        {
	            // Commit writes synchronously and returns whether the write succeeded.
	            return this.editor.Commit();
	        }
	        
	        public virtual SharedPreferencesInterface_Editor clear()
	        {
	            // Clear marks all keys for removal on commit. Puts in the same batch are still
	            // applied, whatever their order relative to clear.
	            this.editor.Clear();
	            return this;
	        }
	    }

	}
}
