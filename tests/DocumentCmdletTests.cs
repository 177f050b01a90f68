using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;
using RoyalDocumentLibrary;
using Xunit;

namespace DallaRex.PowerShell.Tests
{
    public class DocumentCmdletTests
    {
        private readonly string folder = Shell.NewFolder();

        private string Saved(string name)
        {
            return ObjectCmdletTests.Setup + "Out-RoyalDocument -Document $doc -FileName '" + Path.Combine(folder, name) + "'\n";
        }

        [Fact]
        public void OutRoyalDocumentSavesAFileThatReadsBackWithItsObjects()
        {
            string file = Path.Combine(folder, "doc.xml");
            var output = Shell.Run(Saved("doc.xml") + @"
$doc.FileName = '" + Path.Combine(folder, "own.xml") + @"'
Out-RoyalDocument -Document $doc
Set-Location '" + folder + @"'
Out-RoyalDocument -Document $doc -FileName 'bare.xml'
$reopened = $store.OpenDocument('" + file + @"', '')
$reopened.Name
(Get-RoyalObject -Folder $reopened).Name -join ','
(Get-RoyalObject -Folder $reopened.Children[0]).Description -join ','
(Get-RoyalObject -Store $store -Id $objects[0].Id.ToString()).Count
");
            Assert.Equal(new object[] { "Doc", "Servers", "d,d,d", 2 }, output);
            Assert.True(File.Exists(Path.Combine(folder, "own.xml")));
            Assert.True(File.Exists(Path.Combine(folder, "bare.xml")));
        }

        [Fact]
        public void OutRoyalDocumentFailsOnAMissingDirectory()
        {
            var output = Shell.Run(ObjectCmdletTests.Setup + "try { Out-RoyalDocument -Document $doc -FileName '" + Path.Combine(folder, "no", "d.xml") + "' } catch { $_.Exception.GetType().Name }");
            Assert.Equal("DirectoryNotFoundException", output.Single());
        }

        [Fact]
        public void OutRoyalDocumentLeavesAccessKeysOutOfAFileButNotOutOfADatabase()
        {
            var output = Shell.Run(ObjectCmdletTests.Setup + @"
$doc.SetValue('Preferences/tblDocKeys/KeyLabel', 'labelKey')
$doc.SetValue('labelKey', 'secret')
Out-RoyalDocument -Document $doc -FileName '" + Path.Combine(folder, "d.xml") + @"'
Out-RoyalDocument -Document $doc -FileName '" + Path.Combine(folder, "d.sdb") + @"'
$taken = New-Item -ItemType Directory '" + Path.Combine(folder, "taken") + @"'
try { Out-RoyalDocument -Document $doc -FileName $taken.FullName } catch { }
$doc.GetValue('labelKey')
");
            Assert.Equal("secret", output.Single());
            Assert.DoesNotContain("secret", File.ReadAllText(Path.Combine(folder, "d.xml")));
            Assert.Contains("secret", File.ReadAllText(Path.Combine(folder, "d.sdb")));
        }

        [Fact]
        public void NewRoyalApplicationDocumentWritesTheStoresDocumentWithItsSettingTablesToItsFile()
        {
            string file = Path.Combine(folder, "new", "app.xml");
            List<ErrorRecord> errors;
            var output = Shell.Run(ObjectCmdletTests.Setup + @"
$doc.AddObject([RoyalDocument.Desktop.RoyalFile]@{ Name = 'ApplicationSetting' }, [guid]::Empty, $false, $false)
(New-RoyalApplicationDocument -Store $store -Name 'Doc' -FileName '" + file + @"').Name
New-RoyalApplicationDocument -Store $store -Name 'Doc' -FileName 'relative.xml' -WarningVariable warned -WarningAction SilentlyContinue
$warned.Count
$tables = ($store.OpenDocument('" + file + @"', '').Children | Where-Object Name -eq 'ApplicationSetting').Tables
$tables.Name -join ','
$tables[0].IdColumn -ne [guid]::Empty -and ($tables[1].Columns | Where-Object Name -eq 'ParentId').Reference -eq $tables[0].IdColumn
", out errors);
            Assert.Empty(errors);
            Assert.Equal(new object[] { "Doc", 1, "UserActionSetting,ApplicationSetting,UserQuerySetting", true }, output);
            Assert.Contains("Servers", File.ReadAllText(file));
        }

        /// <summary>These cmdlets read their texts from an embedded resource that the module lacks, and stop there.</summary>
        [Theory]
        [InlineData("New-RoyalDocument -Store $store -Name 'n' -FileName 'f'")]
        [InlineData("Open-RoyalDocument -Store $store -FileName 'f'")]
        [InlineData("Close-RoyalDocument -Document $doc -Force")]
        [InlineData("Copy-RoyalObject -Object $objects[0] -TargetFolder $doc")]
        public void CmdletsWithHiddenTextsStopWhereTheyReadThem(string command)
        {
            var output = Shell.Run(ObjectCmdletTests.Setup + "try { " + command + " } catch { $_.Exception.Message }; $store.Documents.Count; $doc.Children.Count");
            Assert.Equal(new object[] { "The type initializer for 'DallaRex.PowerShell.OutlineDictionary' threw an exception.", 1, 1 }, output);
        }

        [Fact]
        public void SetDallaRexTypeProtectsAndOpensAFile()
        {
            string file = Path.Combine(folder, "doc.xml");
            var output = Shell.Run(Saved("doc.xml") + @"
Get-DallaRexType -Document '" + file + @"'
$file = [DallaRexLibrary.DallaRex]::new('" + file + @"')
$file.Password = 'pw'
Set-DallaRexType -Document $file -Type Protected
Get-DallaRexType -Document '" + file + @"'
try { $store.OpenDocument('" + file + @"', 'wrong') } catch { 'refused' }
$store.OpenDocument('" + file + @"', 'pw').Name
Set-DallaRexType -Document $file -Type Open
Get-DallaRexType -Document '" + file + @"'
");
            Assert.Equal(new object[] { "Open", "Protected", "refused", "Doc", "Open" }, output);
        }

        [Fact]
        public void SetDallaRexTypeWithoutAPasswordWritesAnError()
        {
            List<ErrorRecord> errors;
            var output = Shell.Run(Saved("doc.xml") + "Set-DallaRexType -Document '" + Path.Combine(folder, "doc.xml") + "' -Type Protected; Get-DallaRexType '" + Path.Combine(folder, "doc.xml") + "'", out errors);
            Assert.Equal("Open", output.Single());
            Assert.IsType<InvalidOperationException>(errors.Single().Exception);
        }

        [Fact]
        public void SetDallaRexPasswordChangesWhichPasswordOpensTheFile()
        {
            string file = Path.Combine(folder, "doc.xml");
            var output = Shell.Run(Saved("doc.xml") + @"
$file = [DallaRexLibrary.DallaRex]::new('" + file + @"')
$file.Password = 'old'
Set-DallaRexType -Document $file -Type Protected
Set-DallaRexPassword -Document $file -OldPassword (ConvertTo-SecureString 'old' -AsPlainText) -NewPassword (ConvertTo-SecureString 'new' -AsPlainText)
try { [DallaRexLibrary.DallaRex]::new('" + file + @"').Load('old') } catch { 'old refused' }
[DallaRexLibrary.DallaRex]::new('" + file + @"').Load('new')
$store.OpenDocument('" + file + @"', 'new').Children[0].Name
");
            Assert.Equal(new object[] { "old refused", "Servers" }, output);
        }

        [Theory]
        [InlineData("-OldPassword (ConvertTo-SecureString 'wrong' -AsPlainText) -NewPassword (ConvertTo-SecureString 'new' -AsPlainText)", "OldPasswordDoesNotMatch")]
        [InlineData("-OldPassword (ConvertTo-SecureString 'old' -AsPlainText)", "NewPasswordEmpty")]
        [InlineData("-Interactive", "OldPasswordDoesNotMatch")]
        public void SetDallaRexPasswordRefusesAWrongOldOrAnEmptyNewPassword(string arguments, string errorId)
        {
            string file = Path.Combine(folder, "doc.xml");
            List<ErrorRecord> errors;
            Shell.Run(Saved("doc.xml") + @"
$file = [DallaRexLibrary.DallaRex]::new('" + file + @"')
$file.Password = 'old'
Set-DallaRexType -Document $file -Type Protected
$typed = [Collections.Queue]::new(@('wrong', 'new', 'new'))
function Read-Host { ConvertTo-SecureString $typed.Dequeue() -AsPlainText }
Set-DallaRexPassword -Document $file " + arguments + @"
[DallaRexLibrary.DallaRex]::new('" + file + @"').Load('old')
", out errors);
            Assert.Equal(errorId, errors.Single().FullyQualifiedErrorId.Split(',')[0]);
        }

        [Fact]
        public void TheModuleLoadsInPwsh()
        {
            string pwsh = Path.Combine(Path.GetDirectoryName(Shell.ModulePath), "..", "..", "..", "..", ".tools", "pwsh");
            var start = new ProcessStartInfo(pwsh, new[] { "-NoProfile", "-NonInteractive", "-Command",
                "Import-Module '" + Shell.ModulePath + "'; (New-RoyalStore -UserName 'u').UserName" })
            {
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal("u", output.Trim());
            }
        }
    }
}
