/*
 * Carries the result of a password check for one client order and account: a success flag, a
 * failure text and the two ids. All four carry [Column()], and each setter raises a change
 * notification even when the value is unchanged.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 支持密码结果
    /// </summary>
    public class PwdCheckEx:NotifyPropertyChanged
    {
        private long clientOrderId;
        /// <summary>
        ///	客户端委托ID
        /// </summary>
        [Column()]
        public long ClientOrderId { get => clientOrderId; set { clientOrderId = value;this.OnPropertyChanged("ClientOrderId"); } }

        private long account;
        /// <summary>
        ///	资产账户
        /// </summary>
        [Column()]
        public long Account { get => account; set { account = value;this.OnPropertyChanged("Account"); } }

        private bool isSuccess;
        /// <summary>
        /// 是否支持密码成功
        /// </summary>
        [Column()]
        public bool IsSuccess { get => isSuccess; set { isSuccess = value;this.OnPropertyChanged("IsSuccess"); } }

        private string text;
        /// <summary>
        /// 失败描述
        /// </summary>
        [Column()]
        public string Text { get => text; set { text = value;this.OnPropertyChanged("Text"); } } 

    }
}
