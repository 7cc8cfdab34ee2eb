using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Lamination_PRO{
	/// <summary>
	/// The recently used files, newest first, shown as the sub-items of the Recent Files menu and
	/// kept between runs as the values MRU1..MRU4 of the program's registry key. Choosing an entry
	/// calls the client's OpenMruFile; an entry whose file is gone is dropped with a message.
	/// </summary>
	public class MruMenu{
		private const int MaxFiles = 4;
		private readonly MenuItem _menu;
		private readonly IMruClient _client;
		private readonly List<string> _files = new List<string>();

		public MruMenu(MenuItem menu, IMruClient client){
			_menu = menu;
			_client = client;
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(LamPro.RegistryKeyName)){
				for(int i = 1; key != null && i <= MaxFiles; i++){
					string fileName = key.GetValue("MRU" + i) as string;
					if(!string.IsNullOrEmpty(fileName)){
						_files.Add(fileName);
					}
				}
			}
			ShowFiles();
		}
		public void Add(string fileName){
			fileName = Path.GetFullPath(fileName);
			_files.Remove(fileName);
			_files.Insert(0, fileName);
			if(_files.Count > MaxFiles){
				_files.RemoveAt(MaxFiles);
			}
			SaveFiles();
		}
		private void Remove(string fileName){
			_files.Remove(fileName);
			SaveFiles();
		}
		private void mruItem_Click(object sender, EventArgs e){
			string fileName = _files[((MenuItem)sender).Index];
			if(!File.Exists(fileName)){
				MessageBox.Show("File: " + fileName + " no longer exists. It is removed from the recent files.", "", MessageBoxButtons.OK);
				Remove(fileName);
				return;
			}
			_client.OpenMruFile(fileName);
		}
		private void SaveFiles(){
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(LamPro.RegistryKeyName)){
				for(int i = 1; i <= MaxFiles; i++){
					if(i <= _files.Count){
						key.SetValue("MRU" + i, _files[i - 1]);
					} else {
						key.DeleteValue("MRU" + i, false);
					}
				}
			}
			ShowFiles();
		}
		private void ShowFiles(){
			_menu.MenuItems.Clear();
			for(int i = 0; i < _files.Count; i++){
				_menu.MenuItems.Add("&" + (i + 1) + " " + _files[i], mruItem_Click);
			}
			_menu.Enabled = _files.Count > 0;
		}
	}
}
