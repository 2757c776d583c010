namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 登录应答. SPI.OnLogin hands it to the login waiter registered under long.MaxValue.
    /// </summary>
    public class LoginResponseEx
    {
        public LoginResponseEx()
        {
        }

        public LoginResponseEx(galretra.LoginResponse report)
        {
            this.IsSuccess = report.success;
            this.Text = report.text;
            this.ClinetId = report.clientId;
            this.LoginSeq = report.loginSeq;
        }

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 失败描述
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 客户端ID (the name is spelled as its callers spell it)
        /// </summary>
        public int ClinetId { get; set; }

        /// <summary>
        /// 服务器名称. The LoginResponse proxy carries no server name, so it stays null.
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// 登录序号, the seed of the client order ids (API.SetClientOrderIDSeed).
        /// </summary>
        public short LoginSeq { get; set; }
    }
}
