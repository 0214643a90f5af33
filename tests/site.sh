# Starts the site as `make start` does, drives it with curl as a browser would, stops what it started.
cd "$(dirname "$0")/.." && make -s start || exit 1
trap 'kill $(cat fcgi.pid nginx.pid)' EXIT
P=0 F=0 S=http://127.0.0.1:8080 R=/src/RelCCLancamento.aspx J=$(mktemp)
Get() { curl -s -m 60 -b $J -c $J "$@"; }
Check() { if grep -qF -- "$2" <<<"$3"; then P=$((P+1)); else F=$((F+1)); echo "FAIL: $1"; fi; }
for i in $(seq 60); do Get -fo /dev/null $S/stubs/Login.aspx && break; sleep 1; done
Out=$(Get -i "$S$R?ParamAno=2026&ParamMes=12&ParamCC=7")
Check "signed out: to login" "Location: /stubs/Login.aspx?ReturnUrl=%2fsrc%2fRelCCLancamento.aspx%3fParamAno%3d2026%26ParamMes%3d12%26ParamCC%3d7" "$Out"
Check "signed out: no report" "no GV_" "$(grep -q GV_ <<<"$Out" || echo no GV_)"
L=$S$(grep -o '/stubs/Login.aspx?[^"]*' <<<"$Out" | tail -1)
Hidden=$(Get "$L" | sed -n 's/.*name="\(__[A-Z]*\)" id="[^"]*" value="\([^"]*\)".*/--data-urlencode \1=\2/p')
Get $Hidden -d UserName=demo -d Password=demo -d LogIn=1 "$L" >/dev/null
Out=$(Get "$S$R?ParamAno=2026&ParamMes=12&ParamCC=7")
Check "signed in: parameters" '"GV_PARAM_ParamAno":2026,"GV_PARAM_ParamMes":12,"GV_PARAM_ParamCC":7' "$Out"
Check "configuration" '{"ReportFile":"RelCCLancamento.trdx","ReportFolder":"~/Finaneiro/CentroCusto/Pasta/","DataSources":{"RelCCLancamento.trdx":{"GV_DS_RelLancamentos":"bririvik_quarerex","GV_DS_DadosCentroCusto":"bririvik_quarerex","GV_DS_DadosIgreja":"bririvik_quarerex","GV_DS_":"bririvik_quarerex"}}}' "$Out"
Check "bad or missing: 0" '"GV_PARAM_ParamAno":0,"GV_PARAM_ParamMes":0,"GV_PARAM_ParamCC":7' "$(Get "$S$R?ParamAno=abc&ParamCC=7")"
echo "$P passed, $F failed"
[ $F = 0 ]
