/*
 * Backs the password-change form. The old, new and confirm fields raise change notifications for
 * binding, and SureCommand and CancelCommand run OnSure and OnCancel. OnSure validates locally
 * first, including a check of the old password against the Base64 value held in Context.P. It then
 * calls ClientPasswordModifyReportEx.Update and, on success, stores the new value in Context.P.
 */
using Prism.Commands;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Interaction.Models;
using QualaRex.Trade.Interaction.Models;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.UI
{
    public class SetPasswordViewModel : NotifyPropertyChanged
    {
        private string oldPwd;

        public string OldPwd
        {
            get { return oldPwd; }
            set { oldPwd = value; OnPropertyChanged(nameof(OldPwd)); }
        }

        private string newPwd;

        public string NewPwd
        {
            get { return newPwd; }
            set { newPwd = value; OnPropertyChanged(nameof(NewPwd)); }
        }

        private string surePwd;

        public string SurePwd
        {
            get { return surePwd; }
            set { surePwd = value; OnPropertyChanged(nameof(SurePwd)); }
        }


        public ICommand SureCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public SetPasswordViewModel()
        {
            this.SureCommand = new DelegateCommand<object>(OnSure);
            this.CancelCommand = new DelegateCommand<object>(OnCancel);
        }

        private bool Checked()
        {
            // The checks run in a fixed order, and only the first failure is shown in a message
            // box. True means every check passed.
            string err = string.Empty;

            if (string.IsNullOrWhiteSpace(NewPwd))
            {
                err = "请输入新密码";
            }
            else if (string.IsNullOrWhiteSpace(OldPwd))
            {
                err = "请输入原始密码";
            }
            else if (string.IsNullOrWhiteSpace(SurePwd))
            {
                err = "请输入确认密码";
            }
            else if (NewPwd != SurePwd)
            {
                err = "确认密码不一致";
            }
            else if (Context.P != Convert.ToBase64String(Encoding.Default.GetBytes(OldPwd)))
            {
                // Context.P holds the Base64 of the password bytes in the system default encoding,
                // so OnSure must write it back the same way.
                err = "原始密码输入错误";
            }
            else
            {
                // Requires a digit, an ASCII letter, and a non-alphanumeric character preceded by
                // at least one printable ASCII character, within 6 to 10 characters. For example,
                // "ab12#x" passes and "abc123" fails. IgnorePatternWhitespace makes the layout and
                // # notes part of no match.
                var rv = new System.Text.RegularExpressions.Regex(@"
                ^
                (?=.*[0-9])                     #必须包含数字
                (?=.*[a-zA-Z])                  #必须包含小写或大写字母
                (?=([\x21-\x7e]+)[^a-zA-Z0-9])  #必须包含特殊符号
                .{6,10}$", RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

                if (!rv.IsMatch(NewPwd))
                {
                    err = "密码需要6-10位，并且包含字母、数字、及符号";
                }
            }

            if (string.IsNullOrWhiteSpace(err))
            {
                return true;
            }

            MessageBox.Show(err);

            return false;
        }

        public Window ParentWindow { get; set; }

        private void OnSure(object o)
        {
            if (!Checked()) { return; }

            // The update is sent only after the local checks pass.
            var result = ClientPasswordModifyReportEx.Update(OldPwd, NewPwd);

            if (result.IsSuccess)
            {
                MessageBox.Show("更新成功");

                // The cached value is replaced so that the next old-password check compares
                // against the new password.
                Context.P = Convert.ToBase64String(Encoding.Default.GetBytes(NewPwd));

                OldPwd = string.Empty;
                NewPwd = string.Empty;
                SurePwd = string.Empty;

                // Closes only if a window was assigned. On failure the fields are kept and the
                // result text is shown.
                ParentWindow?.Close();
            }
            else
            {
                MessageBox.Show(result.Text);
            }
        }

        /// <summary>
        /// Cancel only clears the three fields; no window is closed.
        /// </summary>
        private void OnCancel(object o)
        {
            OldPwd = string.Empty;
            NewPwd = string.Empty;
            SurePwd = string.Empty;
        }
    }
}
