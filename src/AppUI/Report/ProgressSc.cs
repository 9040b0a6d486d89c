/*
 * Reuses the Progress waiting window, changing only the caption and message for uploads.
 */
namespace AppUI.Report
{
    /// <summary>
    /// 数据上传时的等待窗口；上传完成时由调用方关闭。窗体同 Progress
    /// </summary>
    public class ProgressSc : Progress
    {
        public ProgressSc()
        {
            this.Text = "数据上传";
            label1.Text = "正在上传申报数据，请稍候……";
        }
    }
}
