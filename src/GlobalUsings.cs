// Code outside the Interfaces namespace writes HostApplication.X for the host contract's types.
global using HostApplication = SyneLia.DataTools.Interfaces.HostApplication;
