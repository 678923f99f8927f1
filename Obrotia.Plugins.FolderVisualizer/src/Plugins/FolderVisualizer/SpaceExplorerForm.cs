/*
 * Declares only a delegate type for callbacks that receive the numeric id of a folder to open;
 * nothing in this file invokes it.
 */
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using AbFlexTrans;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;


using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FolderVisualizer
{
    public delegate void OpenFolderInvoker(long folderId);
}
