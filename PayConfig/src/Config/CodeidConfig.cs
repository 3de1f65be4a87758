/*
 * Lists, adds and deletes a merchant's code plates in a grid. Each action builds a requestData
 * with a function value and the fields it needs, then sends it through a new trans. On retcode
 * "0000", add and delete show a success box and call LoadCode, so the grid is always re-read from
 * the server and never patched locally. Any other retcode shows res.retmsg in an error box and
 * leaves the grid as it was.
 */
using System;
using System.Windows.Forms;
using gardelio;
using PayConfig.Common;
using PayConfig.CommonForm;

namespace PayConfig.Config
{
    /// <summary>
    /// 码牌配置：查询、添加、删除商户的码牌
    /// </summary>
    public partial class CodeidConfig : Form
    {
        public CodeidConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled once when the form opens; after that it refreshes only after an add
        /// or delete succeeds.
        /// </summary>
        private void CodeidConfig_Load(object sender, EventArgs e)
        {
            LoadCode();
        }

        /// <summary>
        /// 查询码牌列表。商户与终端参数由 trans 自己从 transConfig.xml 读取，这里只传功能码。
        /// 没有码牌时服务端不返回列表，codeconfig 为 null，表格清空。
        /// </summary>
        private void LoadCode()
        {
            requestData req = new requestData();
            req.function = "Qury";
            // trans 会把上一次的返回结果留在字段里，所以每次调用都新建一个。
            responseData res = new trans().CodeConfig(req);
            if ("0000".Equals(res.retcode))
            {
                DGVCode.DataSource = res.codeconfig;
            }
            else
            {
                // A failed query leaves the previous DataSource bound, so the grid keeps showing
                // the last list it loaded.
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, res.retmsg, "");
                message.ShowDialog();
            }
        }

        /// <summary>
        /// 添加码牌。空字段由 trans 拒绝（0001 参数错误），这里只显示它的返回信息。
        /// </summary>
        private void BAdd_Click(object sender, EventArgs e)
        {
            requestData req = new requestData();
            req.function = "Add";
            // The four text boxes are sent exactly as typed, with no trimming and no local checks.
            req.codeid = TCodeid.Text;
            req.custremark = TCustremark.Text;
            req.audioremark = TAudioremark.Text;
            req.audiocontent = TAudiocontent.Text;
            responseData res = new trans().CodeConfig(req);
            if ("0000".Equals(res.retcode))
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.SUCCESS, "添加成功！", "");
                message.ShowDialog();
                // The input boxes are not cleared, so pressing Add again sends the same codeid.
                LoadCode();
            }
            else
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, res.retmsg, "");
                message.ShowDialog();
            }
        }

        /// <summary>
        /// 删除表格中选中行的码牌，先确认。没有选中行时不做任何事。
        /// </summary>
        private void BDel_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a query that
            // returned no list.
            if (DGVCode.CurrentRow == null)
            {
                return;
            }
            MessageboxChoose messagebox = new MessageboxChoose("是否删除该码牌？", "");
            if (messagebox.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            requestData req = new requestData();
            req.function = "Del";
            // The code is read from the ColCodeid cell of the selected row; Convert.ToString turns
            // a null cell value into an empty string, which is still sent.
            req.codeid = Convert.ToString(DGVCode.CurrentRow.Cells["ColCodeid"].Value);
            responseData res = new trans().CodeConfig(req);
            if ("0000".Equals(res.retcode))
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.SUCCESS, "删除成功！", "");
                message.ShowDialog();
                LoadCode();
            }
            else
            {
                MessageboxConfirm message = new MessageboxConfirm(ConstantString.ERROR, res.retmsg, "");
                message.ShowDialog();
            }
        }

        /// <summary>
        /// 返回按钮，Esc 键同样触发（CancelButton）
        /// </summary>
        private void BBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
