/*
 * Declares the contract a search view fulfils: project and path settings, search inputs, and four
 * result tables, each table paired with a Bind method, plus DisplayError for reporting failures.
 */
namespace LiveSearchDemo.Contracts
{
    using System;
    using System.Collections.Generic;
    using gardelio.Data;
    using Entities;

    internal interface IView
    {
        string ProjectsPath { get; set; }
        Project Project { get; set; }
        int BestMatchesCapacity { get; set; }
        /// <summary>
        /// A predicate over a string supplied from outside; the contract leaves what the string
        /// names to implementations.
        /// </summary>
        Func<string, bool> IsInputDataColumn { get; set; }
        string[] SearchValues { get; set; }
        string[] InputValues { get; set; }
        InMemoryTable LiveSearchResultsTable { get; set; }
        InMemoryTable DuplicatesTable { get; set; }
        InMemoryTable InsertedTable { get; set; }
        InMemoryTable CleansedTable { get; set; }
        void BindProjectInfo();
        void BindSavedSearchValues(Dictionary<string, string> values);
        void BindSearchResults();
        void BindDuplicateCheckResults();
        void BindInsertedTable();
        void BindCleansedTable();
        void DisplayError(string errorMessage);
    }
}
