/*
 * Handles the toolbar buttons, tab pages and radio buttons of the XLS export editor form. The add
 * handler reads the selected node's ImageIndex to pick a kind (hyperlink, note, chart, series,
 * cell or merged cell), adds a tree node under that kind's root node, puts a new model object into
 * the selected sheet's collection and stores what Add returns in the node's Tag. Deletion works
 * out the node depth, sets _startNode, _removeStartNode and _removeSiblingNodes, then
 * RecurseClearNodes removes nodes and their collection items; the three fields must be set before
 * it runs. Format buttons change the current format item through QExportCommon and then refresh
 * the list items with ForAllListViewCustomItems. The load handler sets radio defaults while
 * _loading is true, so the CheckedChanged handlers return early.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Forms
{
	using EventArgs = System.EventArgs;

	public partial class QExportXLSEditor : Form
	{
		#region Methods

		/// <summary>
		/// Any node with a kind's image, whether the root or one of its children, adds a new child
		/// under that kind's root, so selection only picks the kind. The model object is created,
		/// and the new node selected, only when exactly one sheet holding an XlsSheet Tag is
		/// selected in lvSheets. Otherwise the tree node is still added, but its Tag stays null.
		/// </summary>
		private void tbbAddExtensionClick(ToolBarButton Button)
		{
			if (tvExtensions.SelectedNode == null)
				return;

			string str = string.Empty;
			TreeNode Node = null;
			TreeNode CurrNode = null;
			switch (tvExtensions.SelectedNode.ImageIndex)
			{
				case _xlsHyperlink:
					#region Hyperlinks
					if (_hyperlinkNode != null)
					{
						// A root node that has been detached from the tree has a TreeView that no
						// longer matches tvExtensions, so no child is added to it.
						if (_hyperlinkNode.TreeView == tvExtensions)
						{
							// The name is the pattern filled with the index that GetFreeNodeIndex
							// returns for this root's existing children. The same text becomes the
							// node text and the hyperlink Title.
							str = string.Format("Hyperlink_{0}", GetFreeNodeIndex(_hyperlinkNode, "Hyperlink_{0}"));
							Node = _hyperlinkNode.Nodes.Add(str);
							Node.ImageIndex = _xlsHyperlink;
							Node.SelectedImageIndex = _xlsHyperlink;
							if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null
								&& lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
							{
								XlsHyperlink Hyperlink = new XlsHyperlink();
								// Tag receives what Hyperlinks.Add returns. Deletion later reads
								// Tag as a CollectionItem to detach the object from its
								// collection.
								Node.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Hyperlinks.Add(Hyperlink);
								// The default hyperlink format is held in the sixth options item
								// (index 5), and the Count >= 6 test guards that index. The
								// hyperlink gets a Clone of it, not the shared object.
								if (lvOptions.Items.Count >= 6 && lvOptions.Items[5].Tag != null
									&& lvOptions.Items[5].Tag is XlsFormat)
									Hyperlink.Format = (XlsFormat)((XlsFormat)lvOptions.Items[5].Tag).Clone();
								Hyperlink.Title = str;
								tvExtensions.SelectedNode = Node;
							}
						}
					}
					#endregion
					break;
				case _xlsNote:
					#region Notes
					if (_noteNode != null)
					{
						if (_noteNode.TreeView == tvExtensions)
						{
							str = string.Format("Note_{0}", GetFreeNodeIndex(_noteNode, "Note_{0}"));
							Node = _noteNode.Nodes.Add(str);
							Node.ImageIndex = _xlsNote;
							Node.SelectedImageIndex = _xlsNote;
							if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null
								&& lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
							{
								XlsNote Note = new XlsNote();
								Node.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Notes.Add(Note);
								// Note defaults come from the seventh options item (index 6) and
								// must be an XlsNoteFormat.
								if (lvOptions.Items.Count >= 7 && lvOptions.Items[6].Tag != null
									&& lvOptions.Items[6].Tag is XlsNoteFormat)
									Note.Format = (XlsNoteFormat)((XlsNoteFormat)lvOptions.Items[6].Tag).Clone();
								tvExtensions.SelectedNode = Node;
							}
						}
					}
					#endregion
					break;
				case _xlsChart:
					#region Charts
					if (_chartNode != null)
					{
						if (_chartNode.TreeView == tvExtensions)
						{
							str = string.Format("Chart_{0}", GetFreeNodeIndex(_chartNode, "Chart_{0}"));
							Node = _chartNode.Nodes.Add(str);
							Node.ImageIndex = _xlsChart;
							Node.SelectedImageIndex = _xlsChart;
							if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null
								&& lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
							{
								XlsChart Chart = new XlsChart();
								Node.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Charts.Add(Chart);
								Chart.Title = str;
								tvExtensions.SelectedNode = Node;
							}
						}
					}
					// Every chart node added here gets a "Series" folder child, even when no sheet
					// was selected and the chart's Tag is null. Node stays null only when the
					// charts root is missing or detached.
					if (Node != null)
					{
						CurrNode = Node.Nodes.Add("Series");
						CurrNode.ImageIndex = _xlsSeries;
						CurrNode.SelectedImageIndex = _xlsSeries;
					}
					if (Node != null)
						Node.Expand();
					#endregion
					break;
				// Series nodes live two levels below the charts root: root (depth 0), chart (1),
				// "Series" folder (2), series (3). Selecting the folder uses it as parent, and
				// selecting a series uses its parent folder. With a series image at depth 0 or 1,
				// Node stays null and nothing is added.
				case _xlsSeries:
					#region Series
					if(tvExtensions.SelectedNode != null
						&& tvExtensions.SelectedNode.Parent != null
						&& tvExtensions.SelectedNode.Parent.Parent != null)
					{
						Node = tvExtensions.SelectedNode;
						if (tvExtensions.SelectedNode.Parent.Parent.Parent != null)
							Node = tvExtensions.SelectedNode.Parent;
					}
					if (Node != null)
					{
						str = string.Format("Series_{0}", GetFreeNodeIndex(Node, "Series_{0}"));
						CurrNode = Node.Nodes.Add(str);
						CurrNode.ImageIndex = _xlsSeries;
						CurrNode.SelectedImageIndex = _xlsSeries;
						XlsChartSeries ChartSeries = new XlsChartSeries();
						// The series is added to the chart only if the folder's parent, the chart
						// node, holds an XlsChart Tag. Otherwise the XlsChartSeries is created and
						// titled but belongs to no collection.
						if (CurrNode.Parent != null && CurrNode.Parent.Parent != null
							&& CurrNode.Parent.Parent.Tag != null && CurrNode.Parent.Parent.Tag is XlsChart)
							CurrNode.Tag = ((XlsChart)CurrNode.Parent.Parent.Tag).Series.Add(ChartSeries);
						ChartSeries.Title = str;
						tvExtensions.SelectedNode = CurrNode;
					}
					#endregion
					break;
				case _xlsCell:
					#region Cells
					if (_cellNode != null)
					{
						if (_cellNode.TreeView == tvExtensions)
						{
							// str is still empty in this branch, so the node text is empty until
							// it is replaced by the cell's DisplayName. That replacement happens
							// only when a sheet is selected.
							Node = _cellNode.Nodes.Add(str);
							Node.ImageIndex = _xlsCell;
							Node.SelectedImageIndex = _xlsCell;
							if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null
								&& lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
							{
								XlsCell Cell = new XlsCell();
								Node.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).Cells.Add(Cell);
								Node.Text = Cell.DisplayName;
								tvExtensions.SelectedNode = Node;
							}
						}
					}
					#endregion
					break;
				case _xlsMergedCell:
					#region Merged cells
					if (_mergedCellNode != null)
					{
						if (_mergedCellNode.TreeView == tvExtensions)
						{
							Node = _mergedCellNode.Nodes.Add(str);
							Node.ImageIndex = _xlsMergedCell;
							Node.SelectedImageIndex = _xlsMergedCell;
							if (lvSheets.SelectedItems.Count == 1 && lvSheets.SelectedItems[0] != null
								&& lvSheets.SelectedItems[0].Tag != null && lvSheets.SelectedItems[0].Tag is XlsSheet)
							{
								XlsMergedCells MergedCells = new XlsMergedCells();
								Node.Tag = ((XlsSheet)lvSheets.SelectedItems[0].Tag).MergedCells.Add(MergedCells);
								Node.Text = MergedCells.DisplayName;
								tvExtensions.SelectedNode = Node;
							}
						}
					}
					#endregion
					break;
			}
		}

		/// <summary>
		/// Returns the depth from the tree root, from 0 to 3, and -1 for anything deeper. For
		/// example, a series under Charts &gt; Chart_1 &gt; Series gives 3, because its fourth
		/// ancestor is null.
		/// </summary>
		private int GetTreeViewNodeLevel(TreeNode Node)
		{
			if (Node.Parent == null)
				return 0;
			if (Node.Parent.Parent == null)
				return 1;
			if (Node.Parent.Parent.Parent == null)
				return 2;
			if (Node.Parent.Parent.Parent.Parent == null)
				return 3;
			return -1;
		}

		/// <summary>
		/// Folder nodes have no CollectionItem Tag, so they are skipped. An item whose Collection
		/// is null is left alone, and only its tree node is removed.
		/// </summary>
		private void RemoveCollectionItem(TreeNode Node)
		{
			if (Node.Tag != null && Node.Tag is CollectionItem)
			{
				CollectionItem CollItem = (CollectionItem)Node.Tag;
				if (CollItem.Collection != null)
				{
					CollItem.Collection.Remove(CollItem);
				}
			}
		}

		/// <summary>
		/// Works depth-first and deletes one leaf per call: it goes down FirstNode links, removes
		/// the leaf's collection item and node, then continues from the next sibling or the parent.
		/// Each step is a further call, so the stack grows with the number of nodes removed. For
		/// example, deleting Chart_1 with series S1 and S2 removes S1, S2, then the emptied Series
		/// folder, and finally Chart_1 and its item.
		/// </summary>
		private void RecurseClearNodes(TreeNode Node)
		{
			#region Recursive GO
			if (Node == null) return;
			// tbbDelExtensionClick nulls _startNode, so the first call records the selected node.
			// Later recursive calls keep it as the stop point.
			if (_startNode == null)
				_startNode = Node;

			// A node is never removed while it still has children. The walk goes down first and
			// returns to this node once its children are gone.
			if (Node.FirstNode != null)
			{
				RecurseClearNodes(Node.FirstNode);
				return;
			}

			RemoveCollectionItem(Node);

			TreeNode NextNode = null;
			// In sibling mode the walk moves along the siblings and climbs to the parent only
			// after the last one is removed. Because the walk always starts at FirstNode, earlier
			// siblings are already gone by then, and the parent has become a leaf.
			if (_removeSiblingNodes)
			{
				NextNode = Node.NextNode;
				if (NextNode == null)
					NextNode = Node.Parent;
			}
			else
			{
				// In non-sibling mode, reaching the start node as a leaf means all of its
				// descendants are gone. It is then removed only when _removeStartNode is set.
				if (Node == _startNode)
				{
					if (_removeStartNode)
					{
						RemoveCollectionItem(_startNode);
						_startNode.Remove();
					}
					return;
				}
				else
					NextNode = Node.Parent;
			}
			Node.Remove();

			// Stopping at the start node keeps the walk inside the selected subtree. In folder
			// modes the start node itself survives with no children.
			if (NextNode == _startNode)
			{
				if (_removeStartNode)
				{
					RemoveCollectionItem(_startNode);
					_startNode.Remove();
				}
				return;
			}
			else
				RecurseClearNodes(NextNode);
			#endregion
		}

		/// <summary>
		/// Levels 0 and 2 are folders and are only emptied; levels 1 and 3 are items, removed
		/// together with their descendants. An empty folder returns at once, and so does a node
		/// deeper than level 3. For example, selecting the Series folder of a chart clears all its
		/// series but keeps the folder.
		/// </summary>
		private void tbbDelExtensionClick(ToolBarButton Button)
		{
			if (tvExtensions.SelectedNode == null)
				return;

			int Level = GetTreeViewNodeLevel(tvExtensions.SelectedNode);
			if (Level == -1)
				return;
			else if (Level == 0 || Level == 2)
			{
				if (tvExtensions.SelectedNode.FirstNode == null)
					return;
			}

			// Cleared so that RecurseClearNodes takes the selected node as the new start.
			_startNode = null;
			switch (Level)
			{
				case 0: //Folder
					_removeStartNode = false;
					_removeSiblingNodes = true;
					break;
				case 1: //Item
					_removeStartNode = true;
					_removeSiblingNodes = false;
					break;
				case 2: //Category
					_removeStartNode = false;
					_removeSiblingNodes = true;
					break;
				case 3: //Part
					_removeStartNode = true;
					_removeSiblingNodes = false;
					break;
			}
			RecurseClearNodes(tvExtensions.SelectedNode);
		}

		/// <summary>
		/// GetCurrFont must be non-null, otherwise the click is ignored. The button's Pushed state
		/// is written into the current format item, and the list items are then refreshed through
		/// XLSUpdateItemFontBold.
		/// </summary>
		private void tbbFontBoldClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsBold, tbbFontBold.Pushed);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontBold), false, false);
		}

		private void tbbFontItalicClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsItalic, tbbFontItalic.Pushed);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontItalic), false, false);
		}

		private void tbbFontStrikeOutClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			QExportCommon.XLSCustomFormatEditFontStyle(GetCurrFmtItem(), XlsFontStyle.xfsStrikeOut, tbbFontStrikeOut.Pushed);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontStrikeOut), false, false);
		}

		/// <summary>
		/// The four underline buttons act as one group: pushing one sets its underline and releases
		/// the other three. Releasing the pushed one sets fulNone.
		/// </summary>
		private void tbbUnderlineSingleClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			if (tbbUnderlineSingle.Pushed)
			{
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulSingle);
				tbbUnderlineSingleAccounting.Pushed = false;
				tbbUnderlineDouble.Pushed = false;
				tbbUnderlineDoubleAccounting.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
		}

		private void tbbUnderlineSingleAccountingClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			if (tbbUnderlineSingleAccounting.Pushed)
			{
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulSingleAccounting);
				tbbUnderlineSingle.Pushed = false;
				tbbUnderlineDouble.Pushed = false;
				tbbUnderlineDoubleAccounting.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
		}

		private void tbbUnderlineDoubleClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			if (tbbUnderlineDouble.Pushed)
			{
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulDouble);
				tbbUnderlineSingle.Pushed = false;
				tbbUnderlineSingleAccounting.Pushed = false;
				tbbUnderlineDoubleAccounting.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
		}

		private void tbbUnderlineDoubleAccountingClick(ToolBarButton Button)
		{
			if (GetCurrFont() == null) return;
			if (tbbUnderlineDoubleAccounting.Pushed)
			{
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulDoubleAccounting);
				tbbUnderlineSingle.Pushed = false;
				tbbUnderlineSingleAccounting.Pushed = false;
				tbbUnderlineDouble.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetUnderline(GetCurrFmtItem(), XlsFontUnderline.fulNone);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemFontUnderline), false, false);
		}

		/// <summary>
		/// The horizontal buttons form the same kind of group. Releasing the active one sets
		/// halGeneral rather than leaving the previous value.
		/// </summary>
		private void tbbHorizontalLeftClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			if (tbbHorizontalLeft.Pushed)
			{
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halLeft);
				tbbHorizontalCenter.Pushed = false;
				tbbHorizontalRight.Pushed = false;
				tbbHorizontalFill.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
		}

		private void tbbHorizontalCenterClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			if (tbbHorizontalCenter.Pushed)
			{
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halCenter);
				tbbHorizontalLeft.Pushed = false;
				tbbHorizontalRight.Pushed = false;
				tbbHorizontalFill.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
		}

		private void tbbHorizontalRightClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			if (tbbHorizontalRight.Pushed)
			{
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halRight);
				tbbHorizontalLeft.Pushed = false;
				tbbHorizontalCenter.Pushed = false;
				tbbHorizontalFill.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
		}

		private void tbbHorizontalFillClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			if (tbbHorizontalFill.Pushed)
			{
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halFill);
				tbbHorizontalLeft.Pushed = false;
				tbbHorizontalCenter.Pushed = false;
				tbbHorizontalRight.Pushed = false;
			}
			else
				QExportCommon.XLSCustomItemSetHorAlignment(GetCurrFmtItem(), XlsHorizontalAlignment.halGeneral);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemHorAlignment), false, false);
		}

		/// <summary>
		/// Vertical buttons can't be released: the clicked one is forced pushed, so one of top,
		/// center and bottom is always set.
		/// </summary>
		private void tbbVerticalTopClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			Button.Pushed = true;
			tbbVerticalCenter.Pushed = false;
			tbbVerticalBottom.Pushed = false;
			QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valTop);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
		}

		private void tbbVerticalCenterClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			Button.Pushed = true;
			tbbVerticalTop.Pushed = false;
			tbbVerticalBottom.Pushed = false;
			QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valCenter);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
		}

		private void tbbVerticalBottomClick(ToolBarButton Button)
		{
			if (GetCurrAlignment() == null) return;
			Button.Pushed = true;
			tbbVerticalTop.Pushed = false;
			tbbVerticalCenter.Pushed = false;
			QExportCommon.XLSCustomItemSetVertAlignment(GetCurrFmtItem(), XlsVerticalAlignment.valBottom);
			QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemVertAlignment), false, false);
		}

		/// <summary>
		/// If the button is pushed while the combo is at index 0, index 1 is selected. In every
		/// other case, including pushing while another style is chosen, the combo goes back to 0.
		/// The combo's handler is then called directly with null arguments, so it must accept null
		/// sender and args.
		/// </summary>
		private void tbbBorderTopClick(ToolBarButton Button)
		{
			if (GetCurrBorders() == null) return;
			if (tbbBorderTop.Pushed && cbBorderTop.SelectedIndex == 0)
				cbBorderTop.SelectedIndex = 1;
			else
				cbBorderTop.SelectedIndex = 0;
			cbBorderTop_SelectedIndexChanged(null, null);
		}

		private void tbbBorderBottomClick(ToolBarButton Button)
		{
			if (GetCurrBorders() == null) return;
			if (tbbBorderBottom.Pushed && cbBorderBottom.SelectedIndex == 0)
				cbBorderBottom.SelectedIndex = 1;
			else
				cbBorderBottom.SelectedIndex = 0;
			cbBorderBottom_SelectedIndexChanged(null, null);
		}

		private void tbbBorderLeftClick(ToolBarButton Button)
		{
			if (GetCurrBorders() == null) return;
			if (tbbBorderLeft.Pushed && cbBorderLeft.SelectedIndex == 0)
				cbBorderLeft.SelectedIndex = 1;
			else
				cbBorderLeft.SelectedIndex = 0;
			cbBorderLeft_SelectedIndexChanged(null, null);
		}

		private void tbbBorderRightClick(ToolBarButton Button)
		{
			if (GetCurrBorders() == null) return;
			if (tbbBorderRight.Pushed && cbBorderRight.SelectedIndex == 0)
				cbBorderRight.SelectedIndex = 1;
			else
				cbBorderRight.SelectedIndex = 0;
			cbBorderRight_SelectedIndexChanged(null, null);
		}

		/// <summary>
		/// The tc*Init calls run before the radio defaults are set. _setSheet is true only while
		/// the first sheet is focused and selected, and nothing is selected when lvSheets is empty.
		/// </summary>
		private void QExportXLSEditor_Load(object sender, EventArgs e)
		{
			#region Init

			// The window title is built from the component's name as reported by TypeDescriptor.
			Text = string.Format("{0} - Component editor", TypeDescriptor.GetComponentName(_qExportXLS));

			tcFormatsInit(tpFieldFormats);
			tcSheetOptionsInit(tpSheetCommon);
			tcFieldsInit(tpExportedFields);
			tcFormatsExInit(tpStdFormat);
			tcXLSDataFormatInit(tpXLSFont);
			tcXLSNotesInit(tpXLSNoteBase);
			tcXLSChartsInit(tpXLSChartBase);

			// While _loading is true, the CheckedChanged handlers return at once, so setting the
			// defaults writes nothing into the format items. The finally block clears the flag
			// even if a setter throws.
			_loading = true;
			try
			{
				rbAggNone.Checked = true;

				rbXLSNoteFillSolid.Checked = true;
				rbXLSNoteGradientHorizontal.Checked = true;
				rbHyperlinkStyleURL.Checked = true;

				rbLegendPositionBottom.Checked = true;
				rbXLSChartAutoPosition.Checked = true;
				rbXLSChartCategoryLabelColumn.Checked = true;
				rbXLSSeriesColumn.Checked = true;

				rbExportAll.Checked = true;

				rbAllHeaderRows.Checked = true;
				rbAllFooterRows.Checked = true;
			}
			finally
			{
				_loading = false;
			}

			_setSheet = true;
			try
			{
				if (lvSheets.Items.Count > 0)
				{
					lvSheets.Items[0].Focused = true;
					lvSheets.Items[0].Selected = true;
				}
			}
			finally
			{
				_setSheet = false;
			}
			#endregion

			ShowColumnButtons();
			ShowStyleButtons();
			// The handler is called directly after _loading has been cleared, so it sets _currList
			// and runs TuneFormats for the initial tab.
			tcFormats_SelectedIndexChanged(tcFormats, null);
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			// The dialog starts from the current text, and the text is replaced only when the user
			// confirms with OK.
			sdFileName.FileName = edFileName.Text;
			if (sdFileName.ShowDialog() == DialogResult.OK)
				edFileName.Text = sdFileName.FileName;
		}

		private void tcFormats_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loading) return;

			_currList = tcFormats.SelectedIndex;

			// The aggregate page is enabled only while the field formats tab is selected.
			tpXLSAggregate.Enabled = tcFormats.SelectedTab == tpFieldFormats;
			TuneFormats();
		}

		private void tcXLSDataFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			_standardFormatPageIndex = tcXLSDataFormat.SelectedIndex;
		}

		private void tcXLSNotes_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			// One tab control serves two modes. Its index is kept in _notePageIndex while
			// tpXLSNoteBase is enabled and in _noteFormatPageIndex otherwise.
			if (tpXLSNoteBase.Enabled)
				_notePageIndex = tcXLSNotes.SelectedIndex;
			else
				_noteFormatPageIndex = tcXLSNotes.SelectedIndex;
		}

		private void tcXLSCharts_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			_chartPageIndex = tcXLSCharts.SelectedIndex;
		}

		private void rbAggNone_CheckedChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			// CheckedChanged also fires on the radio that becomes unchecked, so only the newly
			// checked one acts. The value is read from Get_gbXLSFunction, not from the sender.
			if (!(sender as RadioButton).Checked) return;

			XlsCustomItem Item = GetCurrFmtItem();
			if (Item == null) return;
			// Only XlsFieldFormat items carry an aggregate; other item types are ignored.
			if (Item is XlsFieldFormat)
			{
				((XlsFieldFormat)Item).Aggregate = Get_gbXLSFunction();
				QExportCommon.ForAllListViewCustomItems(GetCurrFmtList(), new ZalleVia.QExport.Delegates.XlsCustomItemProc(XLSUpdateItemAggregate), false, false);
			}
		}

		private void rbXLSNoteFillSolid_CheckedChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			if (!(sender as RadioButton).Checked) return;

			XlsCustomItem Item = GetCurrFmtItem();
			if (Item == null) return;
			// A note-format item is changed directly, while a single note has its own Format
			// changed. Any other item type is left untouched.
			switch (Item.ItemType)
			{
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).FillType = XlsNoteFillType.nftSolid;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.FillType = XlsNoteFillType.nftSolid;
					break;
			}
		}

		private void rbXLSNoteFillGradient_CheckedChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			if (!(sender as RadioButton).Checked) return;

			XlsCustomItem Item = GetCurrFmtItem();
			if (Item == null) return;
			switch (Item.ItemType)
			{
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).FillType = XlsNoteFillType.nftGradient;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.FillType = XlsNoteFillType.nftGradient;
					break;
			}
		}

		private void rbXLSNoteGradientHorizontal_CheckedChanged(object sender, EventArgs e)
		{
			if (_loading) return;
			if (!(sender as RadioButton).Checked) return;

			XlsCustomItem Item = GetCurrFmtItem();
			if (Item == null) return;
			// Sets the horizontal gradient, following the same item-type rule as the fill
			// handlers.
			switch (Item.ItemType)
			{
				case XlsItemType.itNoteFormat:
					((XlsNoteFormat)Item).Gradient = XlsNoteGradient.ngrHorizontal;
					break;
				case XlsItemType.itNote:
					((XlsNote)Item).Format.Gradient = XlsNoteGradient.ngrHorizontal;
					break;
			}
		}

		#endregion Methods
	}
}
