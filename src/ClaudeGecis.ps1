<#
 * The program's window: compiles the DarkCheck.cs beside this script and shows one DarkCheck on a
 * form in DarkCheck's own background colour.
 #>
Add-Type -AssemblyName System.Windows.Forms, System.Drawing
$type = Add-Type -Path (Join-Path $PSScriptRoot "DarkCheck.cs") -ReferencedAssemblies System.Windows.Forms, System.Drawing -PassThru
$check = [Activator]::CreateInstance($type)
$check.ForeColor = [Drawing.Color]::Gainsboro
$check.Text = "DarkCheck"
$form = New-Object Windows.Forms.Form
$form.Text = "TRHelp AI"
$form.BackColor = [Drawing.Color]::FromArgb(15, 15, 16)
$form.Controls.Add($check)
[Windows.Forms.Application]::Run($form)
