/*
 * A flow layout panel that can join a component container, so that the container disposes of it
 * with the rest.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Valnotix.NewClient.Controls
{
    public class ValnotixFlowLayoutPanel : FlowLayoutPanel
    {
        public ValnotixFlowLayoutPanel()
        {
        }

        /// <summary>
        /// 用容器初始化控件
        /// </summary>
        public ValnotixFlowLayoutPanel(IContainer container)
        {
            container.Add(this);
        }
    }
}
