/*
 * Loads the text of effect files named by effect pools in a node graph into a static dictionary
 * keyed by file path. CacheAllFxFilesLocatedInAssets walks every NodeEffectsPool and reads each
 * file through GetAssetTextFile from the Android asset root.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.Content.Res;
using MelnoVex.LibPortable.Debug;
using Carbon.Nodes.Nodes.Effects;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
	public class FxFilesCache
	{
		/// <summary>
		/// This dictionary is shared process-wide and is never cleared here. Each path is stored at
		/// most once, because adds are guarded by ContainsKey and empty paths are skipped.
		/// </summary>
		public static Dictionary<string, string> Cache = new Dictionary<string, string>();


		public static void CacheAllFxFilesLocatedInAssets(NodeGraphBase solution, AssetManager assets)
		{
			var fxpools = solution.GetNodesByType<NodeEffectsPool>();
			foreach (NodeEffectsPool fxpool in fxpools)
			{
				foreach (var fx in fxpool.FxList)
				{
					if (!fx.FxFilePath.Equals("") && !Cache.ContainsKey(fx.FxFilePath))
					{

						string fxXmlJson = GetAssetTextFile(assets, fx.FxFilePath);

						// A file whose content is empty is not stored, so a later call reads it
						// again.
						if (!fxXmlJson.Equals(""))
						{
							Cache.Add(fx.FxFilePath, fxXmlJson);
							Dlog.v("Pre Cached", fx.FxFilePath);
						}
					}
				}
			}
		}

		public static string GetAssetTextFile(AssetManager assets, string filePath)
		{
			Dlog.v("filePath", filePath);
			// Only the top-level asset directory is listed, so a path containing a folder never
			// matches. That path throws, and the exception stops CacheAllFxFilesLocatedInAssets
			// partway through its loops.
			string[] assetsArray = assets.List("");

			string contents = "";

			if (Array.IndexOf(assetsArray, filePath) >= 0)
			{
				Stream sr = assets.Open(filePath);
				StreamReader reader = new StreamReader(sr);
				contents = reader.ReadToEnd();
				reader.Close();
				sr.Close();
			}
			else
			{
				throw new Exception("Asset file:" + filePath + " not found!");
			}

			return contents;
		}
	}
}
