using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using RoyalDocumentLibrary;
using Xunit;

namespace DallaRex.PowerShell.Tests
{
    public class ObjectCmdletTests
    {
        /// <summary>A store holding one document, made through the library since New-RoyalDocument stops at its hidden messages.</summary>
        internal const string Setup = @"
$store = New-RoyalStore -UserName 'u'
$doc = [RoyalDocumentLibrary.RoyalDocument]::new($store, $true, $true, $false)
$doc.Name = 'Doc'
$folder = New-RoyalObject -Folder $doc -TypeString FileSystemFolder -Name 'Servers'
$objects = New-RoyalObject -Folder $folder -TypeString TextObject -Name 'b', 'a', 'c' -Description 'd'
";

        [Fact]
        public void NewRoyalStoreWritesAStoreAndWhatIfCreatesNone()
        {
            var store = (RoyalStore)Shell.Run("New-RoyalStore -UserName 'alice'").Single();
            Assert.Equal("alice", store.UserName);
            Assert.Empty(Shell.Run("New-RoyalStore -UserName 'alice' -WhatIf"));
        }

        [Fact]
        public void NewRoyalObjectCreatesTypedObjectsInTheFolder()
        {
            var output = Shell.Run(Setup + "$objects; New-RoyalObject -Folder $doc -TypeString QUIZPAGE -Name q; New-RoyalObject -Folder $doc -TypeString TextObject -Name w -WhatIf; $doc.Children.Count");
            Assert.Equal(new[] { "b", "a", "c" }, output.Take(3).Cast<V1.TextObject>().Select(o => o.Name));
            Assert.All(output.Take(3).Cast<RoyalBase>(), o => Assert.Equal("d", o.Description));
            Assert.Equal("Servers", ((RoyalBase)output[0]).Parent.Name);
            Assert.IsType<V1.QuizPage>(output[3]);
            Assert.Equal(2, output[4]);
        }

        [Fact]
        public void NewRoyalObjectWithoutATypeWritesAnErrorAndCreatesNothing()
        {
            List<ErrorRecord> errors;
            var output = Shell.Run(Setup + "New-RoyalObject -Folder $doc -Name x; $doc.Children.Count", out errors);
            Assert.Equal("0815", errors.Single().FullyQualifiedErrorId.Split(',')[0]);
            Assert.Equal(1, output.Single());
        }

        [Fact]
        public void NewRoyalObjectOfAnEnumTypeIsAddedButCannotBeWrittenOut()
        {
            var output = Shell.Run(Setup + "try { New-RoyalObject -Folder $doc -Type RoyalFolder -Name F } catch { $_.Exception.Message }; Get-RoyalObject -Folder $doc -Type RoyalFolder");
            Assert.Equal("Unknow typestring: RoyalFolder", output[0]);
            Assert.Equal("F", ((RoyalFolder)output[1]).Name);
        }

        [Fact]
        public void GetRoyalObjectListsFiltersAndFindsById()
        {
            var output = Shell.Run(Setup + @"
(Get-RoyalObject -Store $store).Name -join ','
(Get-RoyalObject -Folder $folder).Name -join ','
(Get-RoyalObject -Folder $folder -Name 'a').Name -join ','
(Get-RoyalObject -Folder $folder -Type RoyalFolder).Count
(Get-RoyalObject -Store $store -Id $objects[2].Id.ToString()).Name
(Get-RoyalObject -Folder $doc -Id $objects[1].Id.ToString()).Name
");
            Assert.Equal(new object[] { "Servers", "b,a,c", "a", 0, "c", "a" }, output);
        }

        [Fact]
        public void GetRoyalObjectShowsTheTrashOnlyWhenAsked()
        {
            var output = Shell.Run(Setup + @"
$null = Remove-RoyalObject -Object $objects[0]
(Get-RoyalObject -Folder $doc).Name -join ','
(Get-RoyalObject -Folder $doc -IncludeTrashcan).Name -join ','
");
            Assert.Equal(new object[] { "Servers", "Servers,b" }, output);
        }

        [Theory]
        [InlineData("Get-RoyalObject -Store $store -Folder $folder")]
        [InlineData("Get-RoyalObject")]
        [InlineData("Get-RoyalObject -Id 'x'")]
        public void GetRoyalObjectNeedsEitherAStoreOrAFolder(string command)
        {
            List<ErrorRecord> errors;
            Assert.Empty(Shell.Run(Setup + command, out errors));
            Assert.Equal("Privide a folder or store", errors.Single().Exception.Message);
        }

        [Fact]
        public void SetRoyalSortOrderSortsTheFolderAndWritesIt()
        {
            var output = Shell.Run(Setup + @"
$sorted = Set-RoyalSortOrder -Folder $folder -Criteria1 Name -SortDirection1 Descending
$sorted -eq $folder
(Get-RoyalObject -Folder $folder).Name -join ','
$null = Set-RoyalSortOrder -Folder $folder -Criteria1 Name
(Get-RoyalObject -Folder $folder).Name -join ','
");
            Assert.Equal(new object[] { true, "c,b,a", "a,b,c" }, output);
        }

        [Fact]
        public void MoveRoyalObjectPutsTheObjectIntoTheTargetFolder()
        {
            var output = Shell.Run(Setup + "Move-RoyalObject $objects[1] $doc; (Get-RoyalObject -Folder $doc).Name -join ','; (Get-RoyalObject -Folder $folder).Name -join ','");
            Assert.Equal(new object[] { true, "Servers,a", "b,c" }, output);
        }

        [Fact]
        public void RemoveRoyalObjectMovesToTheTrashcanOrDeletesWithForce()
        {
            var output = Shell.Run(Setup + @"
Remove-RoyalObject -Object $objects[0]
Remove-RoyalObject -Object $objects[1] -Force
Remove-RoyalObject -Object $objects[2] -WhatIf
$doc.Trashcan.Children.Name -join ','
(Get-RoyalObject -Store $store -Id $objects[1].Id.ToString()).Count
(Get-RoyalObject -Folder $folder).Name -join ','
");
            Assert.Equal(new object[] { true, true, false, "b", 0, "c" }, output);
        }

        [Fact]
        public void GetRoyalPropertyHelpListsTheModelsOfTheLibraryTypes()
        {
            var output = Shell.Run(@"
(Get-RoyalPropertyHelp -Category 'RoyalDocument' | ForEach-Object { $_.PropertyType + '.' + $_.PropertyName }) -join ','
(Get-RoyalPropertyHelp -Category 'Royal*' -Type 'Boolean').PropertyName -join ','
(Get-RoyalPropertyHelp -PropertyName 'Trashcan').PropertyType
");
            Assert.Equal("Boolean.IsDirty,Boolean.IsLocked,RoyalDocument.Document,RoyalFolder.Trashcan,RoyalStore.Store,"
                + "String.FileName,String.FullName,String.LockdownPassword,String.Password", output[0]);
            Assert.Equal("IsDirty,IsLocked", output[1]);
            Assert.Equal("RoyalFolder", output[2]);
        }

        [Fact]
        public void GetRoyalObjectValueReadsAProperty()
        {
            Assert.Equal("d", Shell.Run(Setup + "Get-RoyalObjectValue -Object $objects[0] -Property Description").Single());
        }
    }
}
