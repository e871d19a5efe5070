/*
 * Drives the main window's navigation. Top-level module records become main-bar buttons, and each
 * main button either fills the toolbar with its children or builds the tree directly. Focusing a
 * tree node creates that module's control by reflection and shows it in a tab. Tabs are keyed by
 * the module's parent id, so modules sharing a parent reuse one page, and switching tabs rebuilds
 * the tree and toolbar from prefixes of the module id. Closing a tab or the window first asks
 * IExit controls for consent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Plover.Forms.Progress;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

using DevExpress.XtraBars;
using ZENROVIA.Plover.Forms.General;
using ZENROVIA.Financial.Common;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 界面管理器
    /// </summary>
    public class UIManager
    {
      /// <summary>
      /// Parent id of the top-level modules; elsewhere, prefixes of module ids padded with zeros to
      /// this length are used as parent ids.
      /// </summary>
      private const string ROOT = "00000000";
      //对模块的操作
      private ModelsBll _modelBll = null;
      /// <summary>
      /// Full module list given to the constructor; every SelectSubMenu call filters children out
      /// of it, so the menus reflect only what was passed in.
      /// </summary>
      List<ModelsModel> _listModel = null;

      private Bar brMainMenu;
      private Bar brToolBar;
      private TreeList tlMenuTree;
      private XtraTabControl tabs;

      private BackgroundWorker _backgroundWorker;
      
      //窗体委托与事件
      private delegate void NodeClickEventHandle(ModelsModel pModelsModel);      
      /// <summary>
      /// Raised with a node's module when a tagged node with a Control string is focused or
      /// left-clicked; its one handler, ModelNodeClick, opens the module.
      /// </summary>
      private event NodeClickEventHandle NodeClick;

      public UIManager()
      {
      }

      /// <summary>
      /// 构建界面管理器
      /// </summary>
      /// <param name="pBarFirst">菜单栏</param>
      /// <param name="pBarSecond">工具栏</param>
      /// <param name="ptl">功能菜单树</param>
      /// <param name="pTabs">右侧工作区</param>
      /// <param name="pModelList">模块数据列表</param>
      public UIManager(Bar pBarFirst, Bar pBarSecond, TreeList ptl, XtraTabControl pTabs, List<ModelsModel> pModelList)
      {
        //初始化变量
        brMainMenu = pBarFirst;
        brToolBar = pBarSecond;
        tlMenuTree = ptl;

            // Without a logged-in user, construction stops here: tabs and the business object stay
            // null, no events are wired and no menu is built.
            if (SysParam.CurrentUser == null) return;//如果用户还未登录，则返回
        //创建窗体之异步操作句柄
        _backgroundWorker = new BackgroundWorker();
        // DoWork hands its argument back as the result, and completion hides the shared splash
        // form.
        _backgroundWorker.DoWork += new DoWorkEventHandler(CreateControl);
        _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AttachControl);
        
        /*********窗体注册方式--反射动态加载**********/
        NodeClick += new NodeClickEventHandle(ModelNodeClick);

        tabs = pTabs;
        _modelBll = new ModelsBll();
        _listModel = pModelList;

        // Handlers are attached before InitMenu because InitMenu clicks the first main button.
        // That click can build the tree and focus a node, and the focus change must reach
        // TreeMenu_FocusedNodeChanged to open the first module.
        tlMenuTree.FocusedNodeChanged += new FocusedNodeChangedEventHandler(TreeMenu_FocusedNodeChanged);
        tlMenuTree.AfterCollapse += new NodeEventHandler(TreeMenu_AfterCollapse);
        tlMenuTree.AfterExpand += new NodeEventHandler(TreeMenu_AfterExpand);
        tlMenuTree.BeforeFocusNode += new BeforeFocusNodeEventHandler(tlMenuTree_BeforeFocusNode);
        
        tabs.SelectedPageChanged += new TabPageChangedEventHandler(tabs_SelectedPageChanged);
        tabs.CloseButtonClick += new EventHandler(tabs_CloseButtonClick);

        InitMenu();
        }

        void tlMenuTree_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (tabs.SelectedTabPage != null)
            {
                if (tabs.SelectedTabPage.Controls != null)
                {
                    foreach (Control ctrl in tabs.SelectedTabPage.Controls)
                    {
                        if (ctrl.Visible)
                        {
                            if (ctrl is IExit)
                            {
                            }
                        }
                    }
                }
            }
            
        }

        void CreateControl(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
        }
        void AttachControl(object sender, RunWorkerCompletedEventArgs e)
        {
            frm.Hide();
        }

        /// <summary>
        /// One splash form shared by every UIManager, created when the class is first initialised.
        /// </summary>
        private static FlasherForm frm = new FlasherForm();
        /// <summary>
        /// 打开模块界面
        /// </summary>
        /// <param name="pModelsModel"></param>
        void ModelNodeClick(ModelsModel pModelsModel)
        {
            // The module's Control string is parsed into a type name and optional constructor
            // arguments. Type.GetType resolves an unqualified name only in the calling assembly or
            // mscorlib, and an unresolved type returns before StaticProgress.Show is reached.
            ControlStringPramHelper sControl = new ControlStringPramHelper(pModelsModel.Control);
            Type type = Type.GetType(sControl.ControlPath);
            if (type == null) return;

            StaticProgress.Show();
            Object obj = null;

            if (sControl.Prams == null || sControl.Prams.Count <= 0)
            {
               obj = Activator.CreateInstance(type);
            }
            else
            {
                obj = Activator.CreateInstance(type, sControl.Prams);
            }

            // A Form opens modally over the tab control's parent. A UserControl is tagged with its
            // module, which AddControlToRightRegion needs to find its page, and is docked to fill
            // it. An instance of any other type is not shown.
            if (obj is System.Windows.Forms.Form)
            {
                (obj as System.Windows.Forms.Form).ShowDialog(this.tabs.Parent);
            }
            else if (obj is UserControl)
            {
                UserControl ctrl = (obj as UserControl);
                ctrl.Tag = pModelsModel;

                ctrl.Dock = DockStyle.Fill;
                AddControlToRightRegion(ctrl);
            }
            StaticProgress.Hide();
        }

        /// <summary>
        /// 初始化菜单树
        /// </summary>
        void InitMenu()
        {
            if (_listModel == null) return;

            List<ModelsModel> listModels = _modelBll.SelectSubMenu(ROOT,_listModel);
            if (listModels == null)
            {
                return;
            }
            // Each top-level module becomes a main-bar button whose Tag carries the module for
            // FirstMenuClick; clicking the first one afterwards fills the toolbar and tree at
            // startup.
            foreach (ModelsModel model in listModels)
            {
                BarItem item = new BarButtonItem();
                item.Caption = model.Name;
                item.Tag = model;
                item.ItemClick += new ItemClickEventHandler(FirstMenuClick);

                brMainMenu.AddItem(item);
            }
            //点击第一项主菜单按钮
            brMainMenu.ItemLinks[0].Item.PerformClick();
        }

        /// <summary>
        /// 将控件加载到右侧工作区Tab
        /// </summary>
        /// <param name="control"></param>
        public void AddControlToRightRegion(UserControl control)
        {
            // Pages are looked up by the module's parent id and remember the shown module's id in
            // Tag. For example, modules A and B with the same parent share one page: opening B
            // after A clears A's controls and retitles the page to B. Reopening the module already
            // shown leaves the page as it is, and the newly created control is not added.
            ModelsModel pModelsModel = control.Tag as ModelsModel;

            //将控件加载显示在铺助区上;
            XtraTabPage tp = FindTabPage(pModelsModel.Pid);
            if (tp == null)
            {
                tp = CreateNewTabPage(pModelsModel);

                //加载用户控件
                if (control != null)
                {
                    // The control is sized to the page's client area before being added; its Fill
                    // docking then keeps it matched.
                    control.Size = tp.DisplayRectangle.Size;
                    tp.Controls.Add(control);
                }
            }
            else
            {
                //是否同一模块的菜单
                string strTag = tp.Tag.ToString();
                if (strTag != null && strTag != pModelsModel.Id)
                {
                    if (pModelsModel != null && !string.IsNullOrEmpty(pModelsModel.Control))
                    {
                        if (control != null)
                        {
                            tp.Controls.Clear();
                            tp.Tag = pModelsModel.Id;
                            tp.Text = pModelsModel.Name;

                            control.Size = tp.DisplayRectangle.Size;
                            tp.Controls.Add(control);
                        }
                    }
                }
            }
            this.tabs.SelectedTabPage = tp;
        }

        /// <summary>
        /// 查找Tabpage
        /// </summary>
        /// <param name="pModelId"></param>
        /// <returns></returns>
        private XtraTabPage FindTabPage(string pModelId)
        {
            // Linear scan by Name, which CreateNewTabPage sets to the parent id; the first match
            // wins.
            foreach (XtraTabPage item in tabs.TabPages)
            {
                if (item.Name.Equals(pModelId))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 创建新的TabPage并返回
        /// </summary>
        /// <param name="pModelsModel"></param>
        /// <returns></returns>
        private XtraTabPage CreateNewTabPage(ModelsModel pModelsModel)
        {
            XtraTabPage tp = tabs.TabPages.Add();
            tp.Tag = pModelsModel.Id;
            tp.Name = pModelsModel.Pid;
            // Text is the trimmed module name; tabs_SelectedPageChanged later finds the tree node
            // by comparing its display text with this Text.
            tp.Text = pModelsModel.Name.Trim();
            return tp;
        }
        /// <summary>
        /// 根据菜单名称选择树的节点
        /// </summary>
        /// <param name="pNode"></param>
        /// <param name="pMenu"></param>
        private TreeListNode ReSelectTreeNode(TreeListNode pNode, string pMenu)
        {
            // Depth-first search in pre-order: each child is compared before its own children are
            // searched, and the starting node itself is never compared. With duplicate captions,
            // the first one met is returned, and null comes back when nothing under pNode matches.
            for (int iChild = 0; iChild < pNode.Nodes.Count; iChild++)
            {
                if (pNode.Nodes[iChild].GetDisplayText(0) == pMenu)
                {
                    return pNode.Nodes[iChild];
                }
                //选择子结点
                TreeListNode found = ReSelectTreeNode(pNode.Nodes[iChild], pMenu);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 模块一级菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstMenuClick(object sender, ItemClickEventArgs e)
        {
            ModelsModel model = e.Item.Tag as ModelsModel;
            if (model == null)
            {
                return;
            }
            //是否是HELP文档
            if (!string.IsNullOrEmpty(model.Control))
            {
                // A Control ending in .chm is a help file opened from the startup folder. If any
                // "hh" process is already running, its main window is brought to the front instead
                // of starting another. The click ends here either way, including when the file is
                // missing.
                if (model.Control.EndsWith(".chm", StringComparison.OrdinalIgnoreCase))
                {
                    string path = Path.Combine(Application.StartupPath, model.Control);
                    if (Path.IsPathRooted(path) && File.Exists(path))
                    {
                            Process[] helps = Process.GetProcessesByName("hh");
                        if (helps.Length == 0)
                        {
                            Process.Start(Path.Combine(Application.StartupPath, model.Control));
                        }
                        else
                        {
                            Process p = helps[0];
                            SetForegroundWindow(p.MainWindowHandle);
                        }                        
                    }

                    return;
                }
                else if (model.Control.Equals("reload", StringComparison.OrdinalIgnoreCase)) 
                {
                    // The "reload" entry asks for confirmation and then kills the current process.
                    // This ends it at once, without CanClosed or any other close handling.
                    DialogResult result;
                    result = SysMessageBox.ShowQuestion(this.tabs.Parent, "确定退出系统吗？");
                    if (result == DialogResult.Yes)
                    {
                        //关闭当前工作进程
                        Process.GetCurrentProcess().Kill();
                    }
                    return;
                }
            }

            List<ModelsModel> listSubModels = _modelBll.SelectSubMenu(model.Id, _listModel);
            // Cleared first so buttons from the previously chosen main item do not pile up.
            brToolBar.ItemLinks.Clear();
            // Exactly one child skips the toolbar: the tree is built for that child and the root's
            // first child is focused, which opens it through FocusedNodeChanged. Several children
            // become toolbar buttons handled by SecondMenuClick, and the tree is left as it was.
            // With no children, the toolbar is just hidden.
            if (listSubModels.Count == 1)
            {
                BusinessBindTree(listSubModels[0].Id);

                if (tlMenuTree.Nodes.Count > 0)
                {
                    if (tlMenuTree.Nodes[0].HasChildren) tlMenuTree.SetFocusedNode(tlMenuTree.Nodes[0].FirstNode);
                }

                brToolBar.Visible = false;
            }
            else if (listSubModels.Count > 0)
            {
                brToolBar.Visible = true;
                //跳转形成工具栏
                foreach (ModelsModel subModel in listSubModels)
                {
                    BarItem item = new BarButtonItem();
                    item.Caption = subModel.Name;
                    item.Tag = subModel;
                    item.ItemClick += new ItemClickEventHandler(SecondMenuClick);
                    brToolBar.AddItem(item);
                }
            }
            else
            {
                brToolBar.Visible = false;
            }
        }

        /// <summary>
        /// Win32 call used to bring the already running help viewer to the foreground.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 模块二级菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SecondMenuClick(object sender, ItemClickEventArgs e)
        {
            // The tree is rebuilt under the clicked item and its first child focused, which opens
            // that module; when the root has no children, nothing is focused and the tab area is
            // unchanged.
            ModelsModel model = e.Item.Tag as ModelsModel;
            if (model != null)
            {
                BusinessBindTree(model.Id);
            }
            if (tlMenuTree.Nodes.Count > 0)
            {
                if (tlMenuTree.Nodes[0].HasChildren) tlMenuTree.SetFocusedNode(tlMenuTree.Nodes[0].FirstNode);
            }
        }

        /// <summary>
        /// 绑定树型视图数据
        /// </summary>
        /// <param name="pParentId"></param>
        public void BusinessBindTree(string pParentId)
        {
            // The tree is cleared and the parent module itself becomes the root. The root gets no
            // Tag, so focusing it opens nothing, which the close handler relies on when it focuses
            // the root after the last page goes.
            tlMenuTree.Nodes.Clear();
            ModelsModel model = _modelBll.SelectOneByPrimary(pParentId);
            TreeListNode rootNode = tlMenuTree.AppendNode(new object[] { model.Name }, 0);

            AppendNode(rootNode, _modelBll.SelectSubMenu(pParentId, _listModel));
            rootNode.Expanded = true;
        }

        /// <summary>
        /// Adds one node per child module, tags it with its model for the focus handlers, and
        /// recurses into that module's children, so tree depth follows the module hierarchy. An
        /// empty or null list ends the branch, and a null node from AppendNode stops the remaining
        /// siblings too.
        /// </summary>
        public void AppendNode(TreeListNode rootNode, List<ModelsModel> pListModelsModel)
        {
            if (pListModelsModel == null || pListModelsModel.Count <= 0) return;

            foreach (ModelsModel model in pListModelsModel)
            {
                //关联父节点
                TreeListNode node = rootNode.Nodes.TreeList.AppendNode(new object[] { model.Name }, rootNode.Id);
                if (node == null)
                {
                    return;
                }
                node.Tag = model;

                //获取子节点
                List<ModelsModel> subModels = _modelBll.SelectSubMenu(model.Id, _listModel);
                AppendNode(node, subModels);

            }
        }



        #region 注册窗体的方法
        /// <summary>
        /// 当鼠标点击一个节点时，调用此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TreeMenu_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click on a tagged node focuses it and raises NodeClick when the module has a
            // Control string.
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hi = tlMenuTree.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.Node != null && hi.Node.Tag != null)
                {
                    tlMenuTree.FocusedNode = hi.Node;
                    ModelsModel model = hi.Node.Tag as ModelsModel;
                    if (model != null && !string.IsNullOrEmpty(model.Control))
                    {
                        if (NodeClick != null)//调用模块菜单绑定方法
                        {
                            NodeClick(model);
                        }
                    }

                }
            }
        }
        #endregion

        void TreeMenu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only nodes tagged with a module that has a non-empty Control open anything; group
            // nodes and the untagged root are just focused.
            if (e.Node != null && e.Node.Tag != null)
            {
                ModelsModel model = e.Node.Tag as ModelsModel;
                if (model != null && !string.IsNullOrEmpty(model.Control))
                {
                    if (NodeClick != null)//调用模块菜单绑定方法
                    {
                        NodeClick(model);
                    }
                }
            }
        }

        void TreeMenu_AfterExpand(object sender, NodeEventArgs e)
        {

        }

        void TreeMenu_AfterCollapse(object sender, NodeEventArgs e)
        {

        }

        void tabs_CloseButtonClick(object sender, EventArgs e)
        {
            // Every visible control on the selected page is checked. An IExit control is asked
            // through EnsureExit, and the page is disposed only on Yes; any other visible control
            // disposes the page without asking. When this is the last page, the tree root is
            // focused first, and since the root has no Tag, nothing is reopened.
            if (tabs.SelectedTabPage != null)
            {
                if (tabs.SelectedTabPage.Controls != null)
                {
                    foreach (Control ctrl in tabs.SelectedTabPage.Controls)
                    {
                        if (ctrl.Visible)
                        {
                            if (ctrl is IExit)
                            {
                                DialogResult result = (ctrl as IExit).EnsureExit();
                                if (result == DialogResult.Yes)
                                {
                                    //当工作区关闭时,如果是最后一个工作区,则选中树的第一个节点
                                    if (this.tabs.TabPages.Count == 1)
                                    {
                                        if (tlMenuTree.Nodes.Count > 0)
                                        {
                                            tlMenuTree.SetFocusedNode(tlMenuTree.Nodes[0]);
                                        }
                                    }
                                    tabs.SelectedTabPage.Dispose();
                                    break;
                                }
                            }
                            else
                            {
                                //如果不需要特殊关闭,则关闭之
                                if (this.tabs.TabPages.Count == 1)
                                {
                                    if (tlMenuTree.Nodes.Count > 0)
                                    {
                                        tlMenuTree.SetFocusedNode(tlMenuTree.Nodes[0]);
                                    }
                                }
                                tabs.SelectedTabPage.Dispose();
                            }
                        }
                    }
                }
            }
        }

        void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The page Tag holds a module id; its first four characters plus "0000" pick the tree
            // to rebuild, so Tag 01020304 rebuilds the tree for 01020000, and Tag must have at
            // least four characters. The node is found by the page caption, and its module id cut
            // to two characters plus "000000" picks the toolbar group. Focusing it raises
            // FocusedNodeChanged, which builds the module's control again. When that module is the
            // one the page already shows, AddControlToRightRegion keeps the existing content.
            if (e.Page != null && e.Page.Tag != null)
            {
                BusinessBindTree(e.Page.Tag.ToString().Substring(0, 4) + "0000");
                TreeListNode node = ReSelectTreeNode(tlMenuTree.Nodes[0], e.Page.Text);

                //重新加载工具栏
                brToolBar.ItemLinks.Clear();

                if (node != null)
                {
                    ModelsModel model = node.Tag as ModelsModel;
                    List<ModelsModel> listSubModels = _modelBll.SelectSubMenu(model.Id.Substring(0, 2) + "000000", _listModel);
                    // More than one child shows the toolbar, mirroring FirstMenuClick, where a
                    // single child means no toolbar.
                    if (listSubModels != null && listSubModels.Count > 1)
                    {
                        brToolBar.Visible = true;
                        //跳转形成工具栏
                        foreach (ModelsModel subModel in listSubModels)
                        {
                            BarItem item = new BarButtonItem();
                            item.Caption = subModel.Name;
                            item.Tag = subModel;
                            item.ItemClick += new ItemClickEventHandler(SecondMenuClick);
                            brToolBar.AddItem(item);
                        }
                    }
                    else
                    {
                        brToolBar.Visible = false;
                    }
                    tlMenuTree.SetFocusedNode(node);
                }
            }
        }

        /// <summary>
        /// 进行关闭动作之前的初始化工作
        /// </summary>
        public bool CanClosed()
        {
            // Each page is checked: the first visible IExit control on it is asked through
            // EnsureExit, and a No from any page makes the result false. If at least one answered
            // Yes, the general prompt is skipped; if none was asked, a Yes to the exit question
            // decides. For example, one page answering Yes and another No returns false without
            // the general prompt.
            bool r = true;
            bool ifDone = false;
            DialogResult result;
            //遍历选项卡,找出需要询问的选项卡
            foreach (XtraTabPage page in tabs.TabPages)
            {
                foreach (Control ctrl in page.Controls)
                {
                    if (ctrl.Visible)
                    {
                        if (ctrl is IExit)
                        {
                            result = (ctrl as IExit).EnsureExit();
                            if (result == DialogResult.No)
                            {
                                r = false;
                            }
                            else
                            {
                                ifDone = true;
                            }
                            break;
                        }
                    }
                }
            }
            //如果出现不可退出的情况,则r为false
            if (!ifDone)
            {
                if (r == true)
                {
                    result = SysMessageBox.ShowQuestion(this.tabs.Parent, "确定退出系统吗？");
                    if (result == DialogResult.No)
                    {
                        r = false;
                    }
                }
            }
            return r;
        }
    }

}
