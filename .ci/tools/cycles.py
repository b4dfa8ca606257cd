import re,glob,os,json
HERE=os.path.dirname(os.path.abspath(__file__))
os.chdir(os.environ.get('WT',os.path.join(HERE,'..','..')))
g={}
for p in glob.glob('*/*.csproj')+glob.glob('stubs/*/*.csproj')+glob.glob('tests/*/*.csproj'):
    t=open(p).read()
    g[os.path.normpath(p)]=[os.path.normpath(os.path.join(os.path.dirname(p),r.replace('\\','/'))) for r in re.findall(r'ProjectReference Include="([^"]+)"',t)]
L=json.load(open(os.path.join(HERE,'layout.json')))
pos={f"{L['folders'][n]}/{L['names'][n]}.csproj":i for i,n in enumerate(L['order'])}
for p,rs in g.items():
    for r in rs:
        if p in pos and r in pos and pos[r]>pos[p]: print('upward ref:',p,'->',r)
        if r not in g: print('missing:',p,'->',r)
