Dll=bin/Telerik.ReportViewer.Html5.WebForms.dll
$(Dll): stubs/ReportViewer.cs
	mkdir -p bin
	mcs -t:library -r:System.Web -r:System.Web.Extensions -out:$@ $<

start: $(Dll)
	fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 >fcgi.log 2>&1 & echo $$! >fcgi.pid
	nginx -p $(CURDIR)/ -c nginx.conf

test: $(Dll)
	bash tests/site.sh
