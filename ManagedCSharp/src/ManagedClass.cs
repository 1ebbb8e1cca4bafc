/*
 * Gets OAuth access tokens through MSAL and always returns a string: either the token, or "ERROR"
 * followed directly by an exception message, so callers must check that prefix instead of catching
 * exceptions. Public synchronous methods block on private async workers through .Result. The
 * confidential path signs in as the application with a client secret. The public path uses the
 * Windows broker, parented to the console's root owner window, and tries silent acquisition before
 * falling back to an interactive prompt. Every call sets the process-wide TLS setting and builds a
 * new client application.
 */
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.AppConfig;
using Microsoft.Identity.Client.Broker;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using System.Net;

namespace ManagedCSharp
{
    public static class ManagedClass
    {
        /// <summary>
        /// Win32 call that walks the window hierarchy; with GetRootOwner it follows both parent and
        /// owner links up to the top-level window.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true)]
        private static extern IntPtr GetAncestor(IntPtr hwnd, GetAncestorFlags flags);

        /// <summary>
        /// Returns the handle of the console attached to this process, or zero when there is none.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();
        /// <summary>
        /// Writes through the caller's variable: after int x = 0; ShowValue(ref x); x holds 1.
        /// </summary>
        public static void ShowValue(ref int value)
        {
            value = 1;
        }
        public static string GetTokenWithoutAuth()
        {
            return "GetTokenWithoutAuth";
        }

        /// <summary>
        /// Blocks the calling thread until the worker finishes; failures come back as the "ERROR"
        /// string, not as exceptions.
        /// </summary>
        public static string GetConfidentialUsingSecret(string sClient, String sAuthority, string clientSecret, string scope)
        {
            return ConfidentialUsingSecret(sClient, sAuthority, clientSecret, scope).Result;

        }

        private static async Task<string> ConfidentialUsingSecret(string sClientID, string sAuthority, string clientSecret, string scope)
        {
            // Changes ServicePointManager for the whole process, so later connections made through
            // it also use TLS 1.2 only.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            IConfidentialClientApplication? app = null;
            try
            {
                // The true argument turns on authority validation; a malformed authority makes new
                // Uri throw, and the catch turns that into the error string.
                app = ConfidentialClientApplicationBuilder.Create(sClientID)
                    .WithAuthority(new Uri(sAuthority),true)
                    .WithClientSecret(clientSecret)
                    .Build();

            }
            catch (Exception ex)
            {
                return "ERROR" + ex.Message;
            }
            String[] scopes = { scope };
            string retErr = "ERROR";
            //authentication logic goes here
            try
            {
                // Client-credentials flow: the token represents the application itself, so no
                // account or user interaction is involved.
                AuthenticationResult? token =  await app.AcquireTokenForClient(scopes)
                    .ExecuteAsync();
                return token.AccessToken;
            }
            catch (MsalUiRequiredException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalServiceException ex)
            {
                retErr += ex.Message;
            } 
            catch (MsalClientException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalException ex)
            {
                retErr += ex.Message;
            }
            catch (Exception ex)
            {
                retErr += ex.Message;
            }

            return retErr;


        }
        /// <summary>
        /// Supplies the parent window for broker prompts; with no console the zero handle is passed
        /// on to GetAncestor unchanged.
        /// </summary>
        public static IntPtr GetConsoleOrTerminalWindow()
        {
            IntPtr consoleHandle = GetConsoleWindow();
            return GetAncestor(consoleHandle, GetAncestorFlags.GetRootOwner);
        }

        /// <summary>
        /// Overload without a scope; it runs the worker that sends an empty scope array.
        /// </summary>
        public static string GetTokenUsingSSO(string sClient, String sAuthority)
        {
            return tokenUsingSSO(sClient, sAuthority).Result;
        }
        public static string GetTokenUsingSSO(string sClient, String sAuthority,string sScope)
        {
            return tokenUsingSSO(sClient, sAuthority,sScope).Result;
        }

        async private static Task<string> tokenUsingSSO(string sClient, String sAuthority)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            String[] scopes = { };

            // Routes sign-in through the Windows broker; Title sets the caption of its dialog.
            BrokerOptions brokerOptions = new BrokerOptions(BrokerOptions.OperatingSystems.Windows);
            brokerOptions.Title = "Melteto redirect SSO";
            var app = PublicClientApplicationBuilder
                .Create(sClient)
                .WithAuthority(sAuthority, true)
                .WithParentActivityOrWindow(() => ManagedClass.GetConsoleOrTerminalWindow())
                .WithBroker(brokerOptions)
                .Build();

            IEnumerable<IAccount> accounts = null;
            IAccount existingAccount = null;

            // A failed account lookup is ignored; existingAccount stays null and the silent call
            // below falls back to the operating-system account.
            try
            {
                accounts = await app.GetAccountsAsync();
                existingAccount = accounts.FirstOrDefault();
            }
            catch (Exception)
            {
            }



            AuthenticationResult? authResult = null;
            string retErr = "ERROR";
            //authentication logic goes here
            try
            {
                // Prefers the first cached account and otherwise asks the broker for the account
                // signed in to Windows.
                if (existingAccount != null)
                {
                    authResult = await app.AcquireTokenSilent(scopes,
                    existingAccount).ExecuteAsync();
                }
                else
                {
                    authResult = await app.AcquireTokenSilent(scopes,
                    PublicClientApplication.OperatingSystemAccount).ExecuteAsync();
                }
                // If the silent call returns null without throwing, control reaches the end and
                // the bare "ERROR" string is returned.
                if (authResult != null)
                {
                    return authResult.AccessToken;
                }

            }
            catch (MsalUiRequiredException)
            {
                try
                {
                    authResult = await app.AcquireTokenInteractive(scopes)
                        .ExecuteAsync();
                    return authResult.AccessToken;
                }
                catch (Exception ex)
                {
                    retErr += ex.Message;
                }
            }
            catch (MsalServiceException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalClientException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalException ex)
            {
                retErr += ex.Message;
            }
            catch (Exception ex)
            {
                retErr += ex.Message;
            }

            return retErr;
        }
        /// <summary>
        /// Same flow as the scope-less worker, except that the request asks for the single given
        /// scope.
        /// </summary>
        async private static Task<string> tokenUsingSSO(string sClient, String sAuthority,string sScope)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            String[] scopes = { sScope };

            BrokerOptions brokerOptions = new BrokerOptions(BrokerOptions.OperatingSystems.Windows);
            brokerOptions.Title = "Melteto redirect SSO";
            var app = PublicClientApplicationBuilder
                .Create(sClient)
                .WithAuthority(sAuthority, true)
                .WithParentActivityOrWindow(() => ManagedClass.GetConsoleOrTerminalWindow())
                .WithBroker(brokerOptions)
                .Build();

            IEnumerable<IAccount> accounts = null;
            IAccount existingAccount = null;

            try
            {
                accounts = await app.GetAccountsAsync();
                existingAccount = accounts.FirstOrDefault();
            }
            catch (Exception)
            {
            }



            AuthenticationResult? authResult = null;
            string retErr = "ERROR";
            //authentication logic goes here
            try
            {
                if (existingAccount != null)
                {
                    authResult = await app.AcquireTokenSilent(scopes,
                    existingAccount).ExecuteAsync();
                }
                else
                {
                    authResult = await app.AcquireTokenSilent(scopes,
                    PublicClientApplication.OperatingSystemAccount).ExecuteAsync();
                }
                if (authResult != null)
                {
                    return authResult.AccessToken;
                }

            }
            catch (MsalUiRequiredException)
            {
                try
                {
                    authResult = await app.AcquireTokenInteractive(scopes)
                        .ExecuteAsync();
                    return authResult.AccessToken;
                }
                catch (Exception ex)
                {
                    retErr += ex.Message;
                }
            }
            catch (MsalServiceException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalClientException ex)
            {
                retErr += ex.Message;
            }
            catch (MsalException ex)
            {
                retErr += ex.Message;
            }
            catch (Exception ex)
            {
                retErr += ex.Message;
            }

            return retErr;
        }

        /// <summary>
        /// Values passed as the flags argument of GetAncestor; only GetRootOwner is used here.
        /// </summary>
        private enum GetAncestorFlags : int
        {
            GetParent = 1,
            GetRoot = 2,
            GetRootOwner = 3,
        }
    }
}
