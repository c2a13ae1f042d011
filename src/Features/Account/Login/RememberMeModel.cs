/*
 * Holds the remembered user name and the time of that login.
 */
using System;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    public class RememberMeModel
    {
        public DateTime LastLogin { get; set; }
        public string UserName { get; set; }
    }
}
