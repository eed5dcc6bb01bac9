/*
 * Declares one report: old and new client analysis over a date range, game and sites.
 */
using System.Collections.Generic;
using System;
using Entity;

namespace IBusiness.Sys
{
    public interface IReport
    {
        object[] GetTheOldAndNewClientAnalyse(DateTime from, DateTime to, string game, System.Collections.IEnumerable sites);
    }
}
