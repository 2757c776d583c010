using Prism.Commands;
using QualaRex.Common.Model;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Trade.Interaction;
using System;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Trade.UI
{
    /// <summary>
    /// 登录: the client id and password, sent through the API; on success the main window opens.
    /// </summary>
    public class LoginViewModel : NotifyPropertyChanged
    {
        private readonly Window window;

        public LoginViewModel(Window window)
        {
            this.window = window;
            // The last client id that logged in is offered again.
            UserName = FinalState.Get(FinalState.FinalStateType.ClientId);
            LoginCommand = new DelegateCommand<object>(OnLogin);
        }

        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; OnPropertyChanged(nameof(UserName)); }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; OnPropertyChanged(nameof(Password)); }
        }

        private string message;
        /// <summary>
        /// 登录失败的原因
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; OnPropertyChanged(nameof(Message)); }
        }

        public ICommand LoginCommand { get; private set; }

        private void OnLogin(object o)
        {
            if (!int.TryParse(UserName, out int clientId))
            {
                Message = "请输入正确的用户名";
                return;
            }
            // A failure while the main window is prepared (a timeout, say) shows here like a refused
            // login.
            try
            {
                API.Login(clientId, Password ?? string.Empty);
                FinalState.Save(FinalState.FinalStateType.ClientId, UserName);
                ((App)Application.Current).ShowMainWindow();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                Message = ex.Message;
                return;
            }
            window.Close();
        }
    }
}
