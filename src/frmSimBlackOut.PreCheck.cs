/*
 * Adds to the frmSimBlackOut form an asynchronous routine whose only work is a short timed pause.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ExcelDataReader;
using System.Web;
using System.Resources;

using MailKit.Net.Smtp;
using MailKit;
using MimeKit;

using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Media;
using System.Diagnostics.Contracts;
using System.Security.Policy;
using System.Security.Principal;
using Microsoft.VisualBasic.Logging;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Callers that await this resume after the pause; it reads and changes no form or data
        /// state.
        /// </summary>
        private async Task Data_Pre_Check()
        {
            // Task.Delay waits about ten milliseconds without blocking the UI thread.
            await Task.Delay(10);
        }
    }
}
