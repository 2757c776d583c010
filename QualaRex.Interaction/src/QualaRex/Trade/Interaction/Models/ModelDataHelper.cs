/*
 * Parses a login response held in a flat buffer and records the accounts that come back with an
 * algo node assigned. The account numbers go into one static set shared by the whole process. When
 * that set holds any accounts, the code turns on the `AlgoOrder` flag on the single
 * `ModelDataHelper` instance and tells the socket status center that algo trading can resume for
 * the response's exchange.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework.Event;
using QualaRex.Framework.Helper;
using QualaRex.Framework.Log;
using QualaRex.Framework.Model;
using QualaRex.Framework.Views.Window;
using galretra.dotnet.common;
using galretra.flat;
using galretra.trade;
using QualaRex.Interface;
using QualaRex.Trade.Interaction.QueryHandleUnit;
using System;
using System.Collections.Generic;
using System.Windows;

namespace QualaRex.Trade.Interaction.Models
{
    public  class ModelDataHelper : NotifyPropertyChanged
    {
        /// <summary>
        /// This set is static, and `LoginResponse` only ever adds to it, so accounts from earlier
        /// logins stay in it.
        /// </summary>
        public static readonly HashSet<long> algoAccounts = new HashSet<long>();
        private static ModelDataHelper instance;
        private bool algoOrder;

        private ModelDataHelper()
        {
        }

        /// <summary>
        /// The instance is created on first access, and every later call returns the same object.
        /// </summary>
        public static ModelDataHelper Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new ModelDataHelper();
                }

                return instance;
            }
        }

        public HashSet<long> AlgoAccounts
        {
            get
            {
                return algoAccounts;
            }
        }

        public bool AlgoOrder
        {
            get
            {
                return algoOrder;
            }

            set
            {
                algoOrder = value;
                OnPropertyChanged("AlgoOrder");
            }
        }

        public static void LoginResponse(ResolveQueryMsg resolveMsg)
        {
            galretra.flat.LoginResponse msg = galretra.flat.LoginResponse.GetRootAsLoginResponse(resolveMsg.Buffer);
            // Marks the query message as complete and copies the server's text onto it.
            resolveMsg.IsLast = true;
            resolveMsg.Text = msg.Text;
            for (int i = 0; i < msg.AccountPermissionLength; i++)
            {
                try
                {
                    var acc = msg.AccountPermission(i).Value;
                    // For example, account 1001 with node 3 is added, but an account with node 0
                    // is skipped.
                    if (acc.Account > 0 && acc.AlgoNodeNo > 0)
                    {
                        algoAccounts.Add(acc.Account);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }

            // This counts every account in the set, including ones added by earlier responses.
            if (algoAccounts.Count > 0)
            {
                ExchangeEnum exchange = (ExchangeEnum)resolveMsg.Exchange;
                Instance.AlgoOrder = true;
                SocketStatusCenter.Instance.SetAlgoStatus((int)exchange, SocketState.ResumeRun);
            }
        }
    }
}
