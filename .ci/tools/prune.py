#!/usr/bin/env python3
"""Build one part; leave out each file that fails, with its first error; repeat until green."""
import sys,re,os,subprocess,json
HERE=os.path.dirname(os.path.abspath(__file__))
os.chdir(os.environ.get('WT',os.path.join(HERE,'..','..')))
L=json.load(open(os.path.join(HERE,'layout.json')))
MARK='  <!-- Files that do not compile yet, each with the first error it gives -->\n  <ItemGroup>\n'
ERR=re.compile(r'^\s*(.+?)\((-?\d+),(-?\d+)(?:,-?\d+,-?\d+)?\)\s*:\s*(?:XamlC\s+)?error\s+(\w+)\s*:\s*(.*?)\s*(?:\[(.+)\])?$')
ERR2=re.compile(r'^\s*(\S+?\.(?:cs|xaml))(?:\([-\d,]+\))?\s*:\s*error\s*:?\s*:?\s*(?:XamlC\s+error\s+)?(\w+)?\s*:\s*(.*?)\s*(?:\[(.+)\])?$')
ERR3=re.compile(r'^\s*(\S+?\.(?:cs|xaml))(?:\([-\d,]+\))?\s*:\s*(?:error\s*:\s*:\s*)?XamlC error\s*(\w*)\s*:\s*(.*?)\s*(?:\[(.+)\])?$')
def esc(s): return s.replace('&','&amp;').replace('<','&lt;').replace('>','&gt;').replace('--','- -')
def run(n, maxit=40):
    folder=L['folders'][n]; proj=f"{folder}/{L['names'][n]}.csproj"
    for it in range(maxit):
        r=subprocess.run(['dotnet','build',proj,'--no-restore','-p:BuildProjectReferences=%s'%('true' if it==0 else 'false'),'-v','q','-clp:NoSummary;ErrorsOnly','-nologo'],capture_output=True,text=True)
        out=r.stdout+r.stderr
        errs={}
        other=[]
        for line in out.splitlines():
            m=ERR.match(line)
            m3=ERR3.match(line)
            if m3: path,code,msg=m3.group(1),m3.group(2) or 'XamlC',m3.group(3)
            elif m: path,code,msg=m.group(1),m.group(4),m.group(5)
            else:
                m=ERR2.match(line)
                if not m: continue
                path,code,msg=m.group(1),m.group(2),m.group(3)
            path=os.path.relpath(os.path.abspath(path),os.path.abspath(folder)) if os.path.isabs(path) else path
            if path.startswith('..') or not path.endswith(('.cs','.xaml')):
                other.append(line); continue
            if '/obj/' in '/'+path or path.startswith('obj/'):
                # generated from a xaml file
                g=re.sub(r'^obj/[^/]+/[^/]+/','',path)
                g=re.sub(r'\.g\.cs$','',g)
                if not os.path.exists(os.path.join(folder,g)):
                    other.append(line); continue
                path=g
            errs.setdefault(path,f"{code}: {msg}")
        if not errs:
            if r.returncode!=0:
                print(n,'FAILED with non-file errors:'); print('\n'.join(sorted(set(other))[:20])); return False
            print(n,'green after',it,'rounds'); return True
        text=open(proj).read()
        add=[]
        for path,why in sorted(errs.items()):
            pair=[]
            if path.endswith('.xaml'): pair=[path, path+'.cs']
            elif path.endswith('.xaml.cs'): pair=[path[:-3], path]
            else: pair=[path]
            for p in pair:
                if not os.path.exists(os.path.join(folder,p)): continue
                kind='EmbeddedResource' if p.endswith('.xaml') else 'Compile'
                entry=f'<{kind} Remove="{p}" />'
                if entry in text or any(entry in a for a in add): continue
                add.append(f'    {entry} <!-- {esc(why[:160])} -->')
        if not add:
            print(n,'stuck; errors:'); print('\n'.join(list(errs.values())[:10])); return False
        text=text.replace('  <!-- Files that do not compile yet, each with the first error it gives -->\n  <ItemGroup>\n','  <!-- Files that do not compile yet, each with the first error it gives -->\n  <ItemGroup>\n'+'\n'.join(add)+'\n',1)
        open(proj,'w').write(text)
        print(n,'round',it,'removed',len(add),flush=True)
    return False
def reset(n):
    folder=L['folders'][n]; proj=f"{folder}/{L['names'][n]}.csproj"
    t=open(proj).read(); i=t.index(MARK)+len(MARK); j=t.index('  </ItemGroup>',i)
    open(proj,'w').write(t[:i]+t[j:])
if __name__=='__main__':
    args=sys.argv[1:]
    if args and args[0]=='--reset':
        args=args[1:]
        for n in args: reset(n)
    for n in args:
        if not run(n): sys.exit(1)
