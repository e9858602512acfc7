# Joins the Windows shell stand-ins in for Mono; source it before starting the program or the tests,
# with the program's folder as $1: the compare tools go beside the exe, documents open with ./open
# (.zipx with ./EAP.UI.exe) through libshellopen.so, and FindExecutable answers the same programs.
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
cp -L "$here/diffpdf.exe" "$here/comp.vbs" "$1"
export MONO_IOMAP=all
export TELRORIX_ASSOC="txt=$here/open;pdf=$here/open;doc=$here/open;docx=$here/open;odt=$here/open;xml=$here/open;xls=$here/open;xlsx=$here/open;zipx=$here/EAP.UI.exe"
export LD_PRELOAD="$here/../Win32Native/libshellopen.so"
