/*
 * Optimization limits, defaulting to 400 iterations, seed 0 and time limit "00:05".
 */
using System;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Optimization
    {
        public int MaxNumIterations { get; set; }
        public int Seed { get; set; }
        public int NumProcessors { get; set; }
        public string TimeLimit { get; set; }

        public Optimization()
        {
            MaxNumIterations = 400;
            // Uses one processor fewer than the machine reports, but never fewer than one: 8 gives
            // 7, and 1 gives 1.
            NumProcessors = Environment.ProcessorCount - 1 > 0 ? Environment.ProcessorCount - 1 : 1 ;
            TimeLimit = "00:05";
        }
    }
}
