namespace ZalleVia.QExport.PropEditors
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// A drop-down editor that offers the strings of a list box; subclasses fill the list in
	/// AdditionalSettings.
	/// </summary>
	internal abstract class ListBoxBasedEditor : UITypeEditor
	{
		protected ListBox _listBox = new ListBox();
		private IWindowsFormsEditorService _editorService;

		protected ListBoxBasedEditor()
		{
			_listBox.BorderStyle = BorderStyle.None;
			_listBox.Click += delegate { _editorService.CloseDropDown(); };
			_listBox.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) _editorService.CloseDropDown(); };
		}

		/// <summary>
		/// Fills the list; called each time the drop-down opens.
		/// </summary>
		public virtual void AdditionalSettings()
		{
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			_editorService = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (_editorService == null) return value;
			AdditionalSettings();
			_listBox.SelectedItem = value as string;
			_editorService.DropDownControl(_listBox);
			return _listBox.SelectedItem == null ? value : _listBox.SelectedItem;
		}
	}
}
