#!/usr/bin/env bash
# Stand-in for a MiKTeX installation (the host is not rebuilt here). It registers MiKTeX in Mono's
# registry as MiKTeX's installer does on Windows (an Uninstall key with DisplayName and DisplayIcon)
# and lays out the files that SavePrintClass checks: <folder>/miktex/bin/x64/pdflatex.exe, which
# runs TeX Live's pdflatex, and <folder>/tex/latex/<package>/<package>.sty, links to TeX Live's
# files. The folder's path must hold no '-', since the code cuts DisplayIcon at the first '-'.
# Usage: miktex-setup.sh [folder]   (default /opt/miktexstandin; run as root, or with
# MONO_REGISTRY_PATH, the folder Mono keeps its registry in, set to a folder you can write)
set -euo pipefail
folder=${1:-/opt/miktexstandin}
bin=$folder/miktex/bin/x64
mkdir -p "$bin"
printf '#!/bin/sh\nexec pdflatex "$@"\n' > "$bin/pdflatex.exe"
chmod +x "$bin/pdflatex.exe"
for package in geometry setspace multirow fancyhdr ulem tipa; do
  mkdir -p "$folder/tex/latex/$package"
  ln -sf "$(kpsewhich "$package.sty")" "$folder/tex/latex/$package/$package.sty"
done
key=${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/windows/currentversion/uninstall/miktex
mkdir -p "$key"
cat > "$key/values.xml" <<XML
<values>
<value name="DisplayName" type="string">MiKTeX 2.9</value>
<value name="DisplayIcon" type="string">$bin/miktex-console.exe</value>
</values>
XML
