// The types that 014 shares with 018 stand once, in 018's files (Rennerio.Web.API.*), linked into this
// project; these imports let 014's files and the linked ones find each other, and 014's files find the
// classes written for them whose callers name no namespace.
global using Rennerio.API.Classes.Auxiliares;
global using Rennerio.API.Classes.Auxiliares.ControlID;
global using Rennerio.API.Classes.Auxiliares.EnvioFacial;
global using Rennerio.Web.API.Classes.Auxiliares;
global using Rennerio.Web.API.Classes.Auxiliares.ControlID;
global using Rennerio.Web.API.Classes.Auxiliares.Mobile;
global using Rennerio.Web.API.Classes.Vistoria;
global using Rennerio.Web.API.Controllers;
global using Rennerio.Web.API.Framework;
// One access-log class under two names (014's and 018's): the ControlID replies of the shared classes carry 018's.
global using ControlIDAcessLogs = Rennerio.Web.API.Classes.Auxiliares.ControlID.ControlIDAcessLogs;
