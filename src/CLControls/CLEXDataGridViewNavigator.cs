using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELDATRA.DC.INV.CL.Common.CLControls
{
    /// <summary>
    /// The pager under a grid whose pages are fetched from a remote service: first, previous, next
    /// and last buttons, a page box with a go button, and the page, page count and total. Each
    /// event is raised after CurrentPageNo has moved to the target page.
    /// </summary>
    public class CLEXDataGridViewNavigator : UserControl
    {
        /// <summary>
        /// Records per page, the page size of the callers' queries.
        /// </summary>
        private const int PageSize = 15;

        private readonly Label lbInfo = new Label();
        private readonly TextBox tbPageNo = new TextBox();
        private int totalCount;
        private int pageCount;
        private bool moving;

        public event EventHandler MoveFirstItemClick;
        public event EventHandler MovePreviousItemClick;
        public event EventHandler MoveNextItemClick;
        public event EventHandler MoveLastItemClick;
        public event EventHandler GotoItemClick;

        public CLEXDataGridViewNavigator()
        {
            AddButton("btFirst", "首页", 0, delegate { GoToPage(1, MoveFirstItemClick); });
            AddButton("btPrevious", "上一页", 50, delegate { GoToPage(CurrentPageNo - 1, MovePreviousItemClick); });
            AddButton("btNext", "下一页", 100, delegate { GoToPage(CurrentPageNo + 1, MoveNextItemClick); });
            AddButton("btLast", "末页", 150, delegate { GoToPage(pageCount, MoveLastItemClick); });
            tbPageNo.Name = "tbPageNo";
            tbPageNo.SetBounds(205, 1, 40, 21);
            Controls.Add(tbPageNo);
            AddButton("btGoto", "跳转", 250, delegate
            {
                int pageNo;
                if (int.TryParse(tbPageNo.Text, out pageNo))
                {
                    GoToPage(pageNo, GotoItemClick);
                }
            });
            lbInfo.Name = "lbInfo";
            lbInfo.AutoSize = true;
            lbInfo.Location = new Point(305, 5);
            Controls.Add(lbInfo);
            Reset();
        }

        public PagiantionType PaginationType { get; set; }

        public int CurrentPageNo { get; private set; }

        /// <summary>
        /// Sets the total and the page count. A new query shows page 1; a call made while a page
        /// move is being handled keeps the page moved to.
        /// </summary>
        public void InitializePaginationRemote(int totalCount)
        {
            this.totalCount = totalCount;
            pageCount = (totalCount + PageSize - 1) / PageSize;
            if (!moving)
            {
                CurrentPageNo = Math.Min(1, pageCount);
            }
            ShowPage();
        }

        /// <summary>
        /// Back to no records and no page.
        /// </summary>
        public void Reset()
        {
            totalCount = 0;
            pageCount = 0;
            CurrentPageNo = 0;
            ShowPage();
        }

        private void AddButton(string name, string text, int left, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(left, 0, 48, 23);
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Moves to a page within 1..page count and raises the event; any other page does nothing.
        /// </summary>
        private void GoToPage(int pageNo, EventHandler handler)
        {
            if (pageNo < 1 || pageNo > pageCount)
            {
                return;
            }
            CurrentPageNo = pageNo;
            ShowPage();
            moving = true;
            try
            {
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            finally
            {
                moving = false;
            }
        }

        private void ShowPage()
        {
            tbPageNo.Text = CurrentPageNo.ToString();
            lbInfo.Text = string.Format("第 {0}/{1} 页，共 {2} 条", CurrentPageNo, pageCount, totalCount);
        }
    }
}
